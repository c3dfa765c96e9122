/*
 * Stay kinds numbered by their position, so StayType_Hotel is 0 and StayType_BB is 4.
 */
namespace Velrivel.Views.Models.ValdeZo.Enum;

public enum StayType
{
    StayType_Hotel,
    StayType_Camping,
    StayType_Appartment,
    StayType_Other,
    StayType_BB,
}
