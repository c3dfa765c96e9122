/*
 * Location record on ContribContentObject with room and floor strings, an optional overall
 * Capacity and a per-category list of CapacityData entries.
 */
using System.Collections.Generic;

using JsonIgnore = System.Xml.Serialization.XmlIgnoreAttribute;

namespace MobileCMS_DTO.GenericObjects
{
    public class Location : MobileCMS_DTO.Objects.ContribContentObject
    {
        public string RoomNumber { get; set; }
        public string FloorLevel { get; set; }

        public int? Capacity { get; set; }
        public List<CapacityData> CapacityData { get; set; }

        public Location()
        {
        }
        public Location(string name, string desc, string image)
        {
            this.Image = image;
            this.Description = desc;
            this.Name = name;
        }
    }

    /// <summary>
    /// Pairs a CategoryId with a nullable Capacity; nothing here checks that the ids are unique or
    /// that the figures add up to Location.Capacity.
    /// </summary>
    public class CapacityData
    {
        public int CategoryId { get; set; }
        public int? Capacity { get; set; }
        
    }
}
