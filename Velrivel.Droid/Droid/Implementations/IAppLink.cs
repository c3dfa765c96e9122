using System;
using System.Collections.Generic;
using Velrivel.Views.Interfaces;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.Droid.Implementations.IAppLink))]
namespace Velrivel.Droid.Implementations
{
    /// <inheritdoc/>
    public class IAppLink : Views.Interfaces.IAppLink
    {
        private Dictionary<string, WeakReference<IAppLinkHandler>> _subscribers;
        private Dictionary<string, Func<IAppLinkHandler>> _subscriberBuilder;
        /// <summary>
        /// Constructor that creates new instances of subscriber lists
        /// </summary>
        public IAppLink()
        {
            // creates new instances of subscriber lists
            _subscribers = new Dictionary<string, WeakReference<IAppLinkHandler>>();
            _subscriberBuilder = new Dictionary<string, Func<IAppLinkHandler>>();
        }
        /// <summary>
        /// Handles when an application link is received.
        /// Path (or URL) is received, checks to see if there's anything registered to that path.
        /// </summary>
        /// <param name="path">Path to be checked if there's anything subscribed to it.</param>
        /// <param name="data">If anything is subscribed on <paramref name="path"/>, gives data sent by caller in
        /// <see cref="IAppLinkHandler.DataReceived(string)"/></param>
        public bool AppLinkReceived(string path, string data)
        {
            if (_subscribers.ContainsKey(path) && _subscribers[path].TryGetTarget(out IAppLinkHandler? appLink))
            {
                appLink.DataReceived(data);
            }
            else 
            {
                Func<IAppLinkHandler>? appLinkBuilder = _subscriberBuilder.ContainsKey(path) ? _subscriberBuilder[path] : null;
                if (appLinkBuilder != null)
                {
                    IAppLinkHandler appLinkHandler = appLinkBuilder.Invoke();
                    Register(path, appLinkHandler);
                    appLinkHandler.DataReceived(data);
                }
                else
                    return false;
            }
            return true;
        }

        public void RegisterBuilder(string path, Func<IAppLinkHandler> builder)
        {
            _subscriberBuilder.Add(path, builder);
        }
        /// <summary>
        /// Register <paramref name="handler"/> handler to subscriber list, such that when anything interacts with <see cref="AppLinkReceived(string, string)"/>,
        /// the <paramref name="handler"/> will receive a callback.
        /// </summary>
        /// <param name="path">Path to be registered on the subscriber list, containing <paramref name="handler"/> handler.</param>
        /// <param name="handler">Object that is interested in receiving an Application link callback.</param>
        public void Register(string path, IAppLinkHandler handler)
        {
            if (_subscribers.ContainsKey(path))
            {
                _subscribers.Remove(path);
            }
            _subscribers.Add(path, new WeakReference<IAppLinkHandler>(handler));
        }

        /// <summary>
        /// Unregisters the supplied <paramref name="path"/> from the subscriber list, such that when anything interacts with <see cref="AppLinkReceived(string, string)"/>,
        /// it no longer receives a callback.
        /// </summary>
        /// <param name="path">Path the be removed from the subscriber list</param>
        public void Unregister(string path)
        {
            _subscribers.Remove(path);
        }
    }
}
