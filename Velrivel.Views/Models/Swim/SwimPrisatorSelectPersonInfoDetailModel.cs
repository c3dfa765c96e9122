/*
 * Reuses the swimmer list and selection of SwimLLVSStartModel unchanged.
 */
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Swim
{
    public class SwimPrisatorSelectPersonInfoDetailModel : SwimLLVSStartModel
    {
        public SwimPrisatorSelectPersonInfoDetailModel(AppSection section) : base(section)
        {
        }
    }
}
