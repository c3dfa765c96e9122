// Replacement of the SydeDor access-control service (ESWS: SOAP 1.1, RPC style, namespace uen:esws)
// on POST /sydedor, the app's VELRIVEL_SYDEDOR_URL. A company's guests are those of
// data/sydedor/<companyID>.xml with the changes the app sent (updateUser, imageToFaceTemplate),
// which are written to data/received/sydedor-<n>.xml and read again at start.
// - getUsers: every guest of the company, one <item> each;
// - getUsersByInfoField: the guests whose info field (info1-info14) has the value, else one item
//   whose UserId is NO_USER_ID_FOUND;
// - updateUser: adds or changes the guest of p_Id ("user inserted"; a PIN that another guest of the
//   company has: "pin must be unique");
// - imageToFaceTemplate: gives the guest one more face template ("ok").
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Velrivel.Cms
{
    public static class SydeDorEsws
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Esws = "uen:esws";

        public static void Map(WebApplication app, string dataDirectory)
        {
            string received = Path.Combine(dataDirectory, "received");
            var changes = Directory.Exists(received)
                ? Directory.GetFiles(received, "sydedor-*.xml").OrderBy(f => int.Parse(Path.GetFileNameWithoutExtension(f).Split('-').Last())).Select(XElement.Load).ToList()
                : new List<XElement>();

            app.MapPost("/sydedor", async context =>
            {
                XElement call = (await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted)).Root.Element(Soap + "Body").Elements().First();
                string action = call.Name.LocalName.Replace("Esws.", "");
                string Field(string name) => call.Element(Esws + name)?.Value ?? "";
                object answer;
                lock (changes)
                {
                    var guests = Guests(dataDirectory, Field("p_companyID"), changes);
                    switch (action)
                    {
                        case "getUsers":
                            answer = guests.Select(Item);
                            break;
                        case "getUsersByInfoField":
                            var found = guests.Where(g => g.Element(Field("p_InfoField"))?.Value == Field("p_InfoFieldValue")).ToList();
                            answer = found.Any() ? found.Select(Item) : new[] { new XElement("item", new XElement("UserId", "NO_USER_ID_FOUND")) };
                            break;
                        case "updateUser":
                            string pin = Field("p_PIN");
                            answer = pin != "" && guests.Any(g => g.Element("UserId").Value != Field("p_Id") && g.Element("PIN")?.Value == pin)
                                ? "pin must be unique"
                                : Keep(received, changes, call, "user inserted");
                            break;
                        case "imageToFaceTemplate":
                            answer = guests.Any(g => g.Element("UserId").Value == Field("p_Id")) ? Keep(received, changes, call, "ok") : "user not found";
                            break;
                        default:
                            answer = "clienterror: " + action + " is not answered";
                            break;
                    }
                }
                var envelope = new XElement(Soap + "Envelope", new XElement(Soap + "Body",
                    new XElement(Esws + ("Esws." + action + "Response"), new XElement("return", answer))));
                context.Response.ContentType = "text/xml; charset=utf-8";
                await context.Response.WriteAsync(envelope.ToString());
            });
        }

        /// <summary>The company's stored guests with the kept changes applied, in the order they came.</summary>
        static List<XElement> Guests(string dataDirectory, string companyId, List<XElement> changes)
        {
            string file = Path.Combine(dataDirectory, "sydedor", Path.GetFileName(companyId) + ".xml");
            var guests = File.Exists(file) ? XElement.Load(file).Elements("Guest").ToList() : new List<XElement>();
            foreach (var change in changes.Where(c => c.Element(Esws + "p_companyID")?.Value == companyId))
            {
                string id = change.Element(Esws + "p_Id").Value;
                var guest = guests.FirstOrDefault(g => g.Element("UserId").Value == id);
                if (change.Name.LocalName == "Esws.imageToFaceTemplate")
                {
                    guest?.SetElementValue("FaceTemplates", (int.TryParse(guest.Element("FaceTemplates")?.Value, out int n) ? n : 0) + 1);
                    continue;
                }
                if (guest == null)
                    guests.Add(guest = new XElement("Guest", new XElement("UserId", id), new XElement("FaceTemplates", 0)));
                guest.SetElementValue("Voornaam", change.Element(Esws + "p_Voornaam")?.Value);
                guest.SetElementValue("Achternaam", change.Element(Esws + "p_Achternaam")?.Value);
                guest.SetElementValue("PIN", change.Element(Esws + "p_PIN")?.Value);
                guest.SetElementValue("LicensePlate", change.Element(Esws + "p_licensePlate")?.Value);
            }
            return guests;
        }

        static XElement Item(XElement guest) => new XElement("item", guest.Elements());

        static string Keep(string received, List<XElement> changes, XElement call, string answer)
        {
            changes.Add(call);
            Directory.CreateDirectory(received);
            call.Save(Path.Combine(received, "sydedor-" + changes.Count + ".xml"));
            return answer;
        }
    }
}
