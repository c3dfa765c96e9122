// The host's part of a phone, and no more: it starts the screen, then creates MainActivity and
// runs its start (OnCreate, OnStart, OnResume) as Android's launcher does.
using System;
using Velrivel.AndroidStandIn;
using Velrivel.Screen;

Screen.Start();
Microsoft.Maui.Controls.Compatibility.Forms.ApplicationLoaded += (activity, application) => Screen.Load(application);
Screen.Invoke(() => ActivityHost.Launch<Velrivel.App.Droid.MainActivity>());
Screen.Run(Console.In, Console.Out);
