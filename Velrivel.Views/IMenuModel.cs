namespace Velrivel.Views
{
    public interface IMenuModel
    {
        /// <summary>
        /// Loads the container page's menu content
        /// </summary>
        void LoadSections();

        /// <summary>
        /// Performs a 'section selected' action depending on 
        /// the type of item that has been tapped.
        /// </summary>
        /// <param name="item">Item.</param>
        void OnItemTapped(object item);

        /// <summary>
        /// Performs the actions to configure the settings section
        /// </summary>
        void ConfigureSettings();

        /// <summary>
        /// Reloads the menu section and the content beign shown
        /// in the container page in case there is any change
        /// </summary>
        void ReloadConfig();

        /// <summary>
        /// Removes the notification item if the user taps it
        /// </summary>
        void ClearNotification(object item);
    }
}
