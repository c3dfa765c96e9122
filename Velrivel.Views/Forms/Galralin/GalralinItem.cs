/*
 * Mutable holder for one item's text fields and a video flag, with no logic.
 */
namespace Velrivel.Forms.Galralin
{

	public class GalralinItem
	{
	    public string Title { get; set; }
	    /// <summary>
	    /// Kept as plain text, so nothing here parses or checks the date.
	    /// </summary>
	    public string Date { get; set; }
	    public string Image { get; set; }
	    public string Body { get; set; }

        public bool IsVideo { get; set; }
	}


}
