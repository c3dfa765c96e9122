// SOAP 1.1 envelope handling for the CMS replacement: the operation is the body's wrapper
// element; request and result types come from the client contract IMobileCMSService.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Http;
using MobileCMSServiceReference;

namespace Velrivel.Cms
{
    public static class SoapEndpoint
    {
        const string Envelope = "http://schemas.xmlsoap.org/soap/envelope/";
        const string ServiceNamespace = "http://cms.appsuite.example/services";

        public static async Task HandleAsync(HttpContext context, CmsService service)
        {
            XDocument request = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted);
            // The operation is chosen from the name of the body's first element, and the
            // SOAPAction header is never read, unlike a WCF service, which by default picks the
            // operation from the message's action.
            XElement wrapper = request.Root.Element(XName.Get("Body", Envelope)).Elements().First();
            string operation = wrapper.Name.LocalName;
            string body;
            try
            {
                MethodInfo begin = typeof(IMobileCMSService).GetMethod("Begin" + operation);
                Type resultType = typeof(IMobileCMSService).GetMethod("End" + operation).ReturnType;
                Type requestType = begin.GetParameters()[0].ParameterType;
                MethodInfo handler = typeof(CmsService).GetMethod(operation)
                    ?? throw new NotSupportedException(operation + " is not answered by this service");

                object argument = new DataContractSerializer(requestType, "request", ServiceNamespace).ReadObject(wrapper.Elements().First().CreateReader());
                object result = handler.Invoke(service, new[] { argument });
                body = Write(operation + "Response", operation + "Result", resultType, result);
            }
            catch (Exception e)
            {
                Exception error = e is TargetInvocationException ? e.InnerException : e;
                context.Response.StatusCode = 500;
                body = "<s:Fault xmlns:s=\"" + Envelope + "\"><faultcode>s:Server</faultcode><faultstring>" + System.Security.SecurityElement.Escape(error.Message) + "</faultstring></s:Fault>";
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            await context.Response.WriteAsync("<s:Envelope xmlns:s=\"" + Envelope + "\"><s:Body>" + body + "</s:Body></s:Envelope>");
        }

        static string Write(string response, string resultName, Type resultType, object result)
        {
            var text = new StringBuilder();
            using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement(response, ServiceNamespace);
                new DataContractSerializer(resultType, resultName, ServiceNamespace).WriteObject(writer, result);
                writer.WriteEndElement();
            }
            return text.ToString();
        }
    }
}
