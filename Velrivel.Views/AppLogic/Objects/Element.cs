/*
 * Holds one element's type, id, placeholder and input text, a required flag, a byte payload and a
 * string list, filled through one of four constructors or the setters.
 */
using System.Collections.Generic;

namespace Velrivel.AppLogic.Objects
{
    public class Element
    {
        /// <summary>
        /// Every property except Items keeps its default here: null strings and Data, and Required
        /// false.
        /// </summary>
        public Element()
        {
            this.Items = new List<string>();
        }

        public Element(ElementType elementtype, string id, string placeholder)
        {
            this.Items = new List<string>();
            this.ElementType = elementtype;
            this.Id = id;
            this.PlaceholderText = placeholder;
        }

        public Element(ElementType elementtype, string id, string placeholder, string inputval)
        {
            this.Items = new List<string>();
            this.ElementType = elementtype;
            this.Id = id;
            this.PlaceholderText = placeholder;
            this.InputValue = inputval;
        }

        public Element(ElementType elementtype, string id, string placeholder, string inputval, List<string> items)
        {
            this.Items = new List<string>();
            this.ElementType = elementtype;
            this.Id = id;
            this.PlaceholderText = placeholder;
            this.InputValue = inputval;
            // This replaces the empty list made above with the caller's own list, not a copy, so
            // later changes to that list show here, and passing null leaves Items null.
            this.Items = items;
        }

        public ElementType ElementType { get; set; }
        public string PlaceholderText { get; set; }
        public string InputValue { get; set; }
        public string Id { get; set; }
        /// <summary>
        /// No constructor sets this, so it stays false until assigned.
        /// </summary>
        public bool Required { get; set; }


        public byte[] Data { get; set; }

        public List<string> Items { get; set; }
    }
}
