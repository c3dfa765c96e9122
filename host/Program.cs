// The host's part of a phone, and no more: it starts the screen, then creates MainActivity and
// runs its start (OnCreate, OnStart, OnResume) as Android's launcher does.
using System;
using Velrivel.AndroidStandIn;
using Velrivel.Screen;

Screen.Start();
Screen.Invoke(() => ActivityHost.Launch<Velrivel.App.Droid.MainActivity>());
Screen.Run(Console.In, Console.Out);
