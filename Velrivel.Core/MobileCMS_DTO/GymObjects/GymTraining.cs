/*
 * Gym training record on ContribContentObject with booking settings: a bookable flag, a
 * waiting-list flag and size, and an optional time window given as start hours and shut minutes.
 */
using JsonIgnore = System.Xml.Serialization.XmlIgnoreAttribute;

namespace MobileCMS_DTO.GymObjects
{
    /// <summary>
    /// Fixes the XML root element name to GymTraining when this type is serialized on its own.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("GymTraining")]
    public class GymTraining : MobileCMS_DTO.Objects.ContribContentObject
    {
        public bool Bookable { get; set; }
        public bool Waitinglist { get; set; }
        public int WaitinglistSize { get; set; }
        public bool TimeWindow { get; set; }
        public int? TimeWindowStartHours { get; set; }
        public int? TimeWindowShutMinutes{ get; set; }


        public GymTraining()
        {
        }
        public GymTraining(string name, string desc, string image)
        {
            this.Image = image;
            this.Description = desc;
            this.Name = name;
        }
    }
}
