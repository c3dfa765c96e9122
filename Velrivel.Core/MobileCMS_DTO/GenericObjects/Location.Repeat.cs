/*
 * Location is contributor content that adds room and floor text to the inherited Name, Description
 * and Image, which the three-argument constructor fills.
 */
using MobileCMS_DTO.Objects;

namespace MobileCMS_DTO.GenericObjects
{
    public class Location : ContribContentObject
    {
        public string RoomNumber { get; set; }
        public string FloorLevel { get; set; }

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
}
