/*
 * Base for content models that adds a settable MAUI resource dictionary and sets NavbarInitMaxSize
 * to false on construction.
 */
namespace Velrivel.Views.Models.Content
{
    public class ResourceBaseModel : Velrivel.Models.BaseModel
    {
        #region Properties

        public Microsoft.Maui.Controls.ResourceDictionary Resources { get; set; }

        #endregion Properties

        #region Constructor

        public ResourceBaseModel()
        {
            NavbarInitMaxSize = false;
        }

        #endregion Constructor
    }
}
