/*
 * Supplies a version string that GetVersion returns unchanged on every call.
 */
using System.Xml.Serialization;

namespace Velrivel.Views.Helper;

public class Version
{
    public static string GetVersion()
    {
        return "4.5.1";
    }
}
