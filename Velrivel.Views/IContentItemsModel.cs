namespace Velrivel.Views
{
    public interface IContentItemsModel
    {
        /// <summary>
        /// Loads all sections content in the container page
        /// </summary>
        void LoadContent();

        /// <summary>
        /// Loads the content in the container page
        /// </summary>
        void UpdateData();

        /// <summary>
        /// Navigate to the page depending of the item parameter
        /// </summary>
        void ItemSelected(object item);

        void SortData();

        void LoadContribContent();
    }
}
