using MobileCMS_DTO.Helpers;

namespace Velrivel.Core.Droid
{
    public class SerializerImplementation : Velrivel.Core.PCL.ISerializer
    {
        public object DeserializeObject<T>(string obj)
        {

            return (MobileCMS_DTO.Helpers.ObjectSerializer.DeserializeObject<T>(obj));
        }

        public string SerializeObject<T>(T obj)
        {
            return (MobileCMS_DTO.Helpers.ObjectSerializer.SerializeObject (obj));
        }
    }
}
