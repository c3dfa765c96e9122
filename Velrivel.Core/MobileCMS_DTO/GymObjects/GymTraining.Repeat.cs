/*
 * GymTraining adds no fields of its own; its second constructor fills the inherited Name,
 * Description and Image.
 */
using MobileCMS_DTO.Objects;

namespace MobileCMS_DTO.GymObjects
{
    public class GymTraining : ContribContentObject
    {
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
