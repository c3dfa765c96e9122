using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    /// <summary>
    /// Entry in the app colours; UseMilatoDesign switches to the Milato look.
    /// </summary>
    public class CEntry : Entry
    {
        public bool UseMilatoDesign { get; set; }
    }

    /// <summary>
    /// Entry of the content manager screens.
    /// </summary>
    public class ContentManagerEntry : Entry
    {
    }

    /// <summary>
    /// Editor of the content manager screens.
    /// </summary>
    public class ContentManagerEditor : Editor
    {
        public bool UseContentManagerDesign { get; set; }
    }

    /// <summary>
    /// Picker of the content manager screens.
    /// </summary>
    public class ContentManagerPicker : Picker
    {
    }

    public class CListView : ListView
    {
    }
}
