namespace MobileCMS_DTO.Helpers
{
    /// <summary>
    /// The transport text of config and content objects (compressed XML), and the object of such a text.
    /// </summary>
    public static class ObjectSerializer
    {
        public static T DeserializeObject<T>(string obj) => new Velrivel.Core.PCL.Serializer.ObjectSerializer().DeserializeObject<T>(obj);

        public static string SerializeObject<T>(T obj) => new Velrivel.Core.PCL.Serializer.ObjectSerializer().SerializeObject(obj);
    }
}
