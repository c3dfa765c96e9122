using System;

namespace Velrivel.Views.Interfaces
{
    public interface IAppLink
    {
        /// <summary>
        /// Registers the specific path with the handler that will receive the data passed by the url
        /// </summary>
        /// <param name="path">Path to handle the data for</param>
        /// <param name="handler">Interface implementation to handle the data</param>
        void Register(string path, IAppLinkHandler handler);

        /// <summary>
        /// Unregisters any handler with the corresponding path
        /// </summary>
        /// <param name="path">Path for which to unregister a handler</param>
        void Unregister(string path);

        /// <summary>
        /// Checks if there's a builder or handler registered for a path, send the data to the handler if there is one
        /// </summary>
        /// <param name="path">The path of the data</param>
        /// <param name="data">The data without the path</param>
        /// <returns>Whether there was a registered handler for the path</returns>
        bool AppLinkReceived(string path, string data);

        /// <summary>
        /// Registers a builder to create a handler when needed, the builder function will be called when AppLinkReceived is called
        /// </summary>
        /// <param name="path">Path for which to builder will be called</param>
        /// <param name="builder">Function to build the Handler</param>
        void RegisterBuilder(string path, Func<IAppLinkHandler> builder);
    }

    public interface IAppLinkHandler
    {
        void DataReceived(string data);
    }
}
