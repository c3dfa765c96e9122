/*
 * Registers with the Maui DependencyService an ISerializer that passes both directions straight to
 * the DTO library's ObjectSerializer. DeserializeObject returns the value typed as object, so
 * callers cast it to T.
 */
using MobileCMS_DTO.Helpers;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.Core.Droid.SerializerImplementation))]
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
