/*
 * Holds the name, description and image file name of one design. Its only constructor requires all
 * three values, so every instance starts with them set, though null is accepted.
 */
using MobileCMS_DTO.Objects;

namespace MobileCMS_DTO.Objects
{
    public class DesignObject
    {
        private string _Name;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private string _ImageFile;

        public string ImageFile
        {
            get { return _ImageFile; }
            set { _ImageFile = value; }
        }

        /// <summary>
        /// The parameter order is name, file, description, not the property order, so swapped
        /// arguments compile without error.
        /// </summary>
        public DesignObject(string name, string file, string description)
        {
            this.Name = name;
            this.ImageFile = file;
            this.Description = description;
        }
    }
}
