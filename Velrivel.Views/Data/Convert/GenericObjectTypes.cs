namespace Velrivel.Views.Data.Convert
{
    /// <summary>
    /// Kind of object in a contrib content entry (ContribContent.Type)
    /// </summary>
    public enum GenericObjectTypes
    {
        None = 0,
        AddressLocalityCity = 1,
        AddressStreetStreet = 2,
        AddressLocalityMunicipality = 3,
        GymTraining = 4,
        Location = 5,
        GymTrainingType = 6,
        DirectoryGroup = 7,
        MessageGroups = 8,
    }
}
