/*
 * Category whose equality rests on its inherited Name alone.
 */
using System;

using JsonIgnore = System.Xml.Serialization.XmlIgnoreAttribute;


namespace MobileCMS_DTO.GenericObjects
{
    public class Category : MobileCMS_DTO.Objects.ContribContentObject, IEquatable<Category>
    {
        public Category()
        {
        }
        public Category(string name)
        {
            this.Name = name;
        }
        /// <summary>
        /// Compares Name ordinally and case-sensitively, so two categories with the same Name are
        /// equal whatever else differs, and two null Names are equal too; GetHashCode hashes the
        /// same Name, giving 0 for null, so hash-based sets and Distinct agree with this check.
        /// </summary>
        public bool Equals(Category other)
        {
            return string.Equals(this.Name, other.Name);
        }
        public override int GetHashCode()
        {
            return this.Name == null ? 0 : this.Name.GetHashCode();
        }
    }
}
