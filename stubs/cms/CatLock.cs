// Plain stand-in for the CAT door lock system of the ValdeZo lock page (the app's
// VELRIVEL_CATLOCK_URL), on POST /catlock: XML <REQUEST><command>…</command></REQUEST> answered with
// <RESPONSE><result>OK</result>…</RESPONSE>. A mobile code of data/catlock/doors.xml (Authorization
// "MobileCode <code>") gets a token (gettoken); with that token (Authorization "MobileToken
// <token>") getdoors lists the code's doors and opendoor opens one of them (nothing moves; the
// opened door ids are listed in Opened). Anything else answers a result text other than OK.
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Velrivel.Cms
{
    public static class CatLock
    {
        static readonly ConcurrentDictionary<string, string> tokens = new ConcurrentDictionary<string, string>();

        public static ConcurrentQueue<string> Opened { get; } = new ConcurrentQueue<string>();

        public static void Map(WebApplication app, string dataDirectory)
        {
            app.MapPost("/catlock", async context =>
            {
                XElement request = (await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted)).Root;
                string[] authorization = context.Request.Headers.Authorization.ToString().Split(' ', 2);
                string file = Path.Combine(dataDirectory, "catlock", "doors.xml");
                var codes = File.Exists(file) ? XElement.Load(file).Elements("code").ToList() : new System.Collections.Generic.List<XElement>();
                XElement code = authorization[0] == "MobileCode"
                    ? codes.FirstOrDefault(c => (string)c.Attribute("value") == authorization.ElementAtOrDefault(1))
                    : codes.FirstOrDefault(c => tokens.TryGetValue(authorization.ElementAtOrDefault(1) ?? "", out string value) && (string)c.Attribute("value") == value);
                var response = new XElement("RESPONSE");
                switch (request.Element("command")?.Value)
                {
                    case "gettoken" when code != null:
                        string token = System.Guid.NewGuid().ToString("N");
                        tokens[token] = (string)code.Attribute("value");
                        response.Add(new XElement("result", "OK"), new XElement("mobiletoken", token));
                        break;
                    case "getdoors" when code != null:
                        response.Add(new XElement("result", "OK"), new XElement("doors", code.Elements("door")));
                        break;
                    case "opendoor" when code != null && code.Elements("door").Any(d => d.Element("id")?.Value == request.Element("id")?.Value):
                        Opened.Enqueue(request.Element("id").Value);
                        response.Add(new XElement("result", "OK"));
                        break;
                    default:
                        response.Add(new XElement("result", code == null ? "Ongeldige code" : "Onbekende deur"));
                        break;
                }
                context.Response.ContentType = "text/xml; charset=utf-8";
                await context.Response.WriteAsync(response.ToString());
            });
        }
    }
}
