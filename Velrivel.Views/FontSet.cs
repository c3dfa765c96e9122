/*
 * Holds a heading font name and a body font name as one pair, set by the constructor and
 * changeable afterward.
 */
namespace Velrivel.Views 
{ 
    public class FontSet
    {
        public string HeadFont { get; set; }
        public string BodyFont { get; set; }
        public FontSet(string head, string body)
        {
            HeadFont = head;
            BodyFont = body;
        }
    }
}
