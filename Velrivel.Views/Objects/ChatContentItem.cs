/*
 * Exposes Val1 as Name and Val5 as City.
 */
namespace Velrivel.Views.Objects
{
    public class ChatContentItem : ContentItem
    {
        public string Name { get { return Val1; } }
        public string City { get { return Val5; } }
    }
}
