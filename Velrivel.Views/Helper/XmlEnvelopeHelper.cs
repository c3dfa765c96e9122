/*
 * Builds SOAP request documents: GetXElements turns name/value pairs into parameter elements in
 * the uen:esws namespace, and RetrieveEnvelope wraps those elements in a SOAP Envelope and Body
 * under an element named after the action.
 */
using System.Xml.Linq;

namespace Velrivel.Views.Helper;

public static class XmlEnvelopeHelper
{
    private static string action_executed = "";
    public static XDocument RetrieveEnvelope(string actionName, XElement[] elements)
    {
        action_executed = actionName;
        XNamespace soapenv = "http://schemas.xmlsoap.org/soap/envelope/";
        XNamespace web = "uen:esws";
        XDocument xdoc = new XDocument(new[]
        {
            new XElement(soapenv + "Envelope", new XElement(soapenv + "Body", new XElement(web + "Esws." + actionName, elements))),
        });
        return xdoc;
    }

    public static XElement[] GetXElements(Dictionary<string, string> pairs)
    {
        XNamespace web = "uen:esws";
        List<XElement> listXElements = new List<XElement>();
        // Elements come out in the dictionary's enumeration order, and each value is stored as the
        // element's text.
        foreach (var Pair in pairs)
        {
            listXElements.Add(new XElement(web + Pair.Key, Pair.Value));
        }

        return listXElements.ToArray();
    }
}
