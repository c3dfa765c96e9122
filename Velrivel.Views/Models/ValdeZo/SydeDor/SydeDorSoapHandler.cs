/*
 * Talks to a SOAP service for users and face templates. Each public method fills a LorroVik
 * request object, and ExecuteWebCall turns that object's public fields into name/value pairs,
 * wraps them in an envelope named after the action, posts it and parses the reply as XML. GetUsers
 * and getUserCount read the reply's item elements, postUser maps the reply text to a translation
 * key, and postFaceTemplate returns the root's text. Every call blocks the calling thread and
 * sends the company id taken from app settings.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Helper;
using Velrivel.Views.Models.ValdeZo.SydeDor;
using MobileCMS_DTO;
using MobileCMSServiceReference;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;


namespace Velrivel.Views.Models.ValdeZo.SydeDor
{
    public class SydeDorSoapHandler
    {
        /// <summary>
        /// The service's address, from the setting VELRIVEL_SYDEDOR_URL (an environment variable; the
        /// start command and the tests point it at this machine), else the live one.
        /// </summary>
        static string _uri => Environment.GetEnvironmentVariable("VELRIVEL_SYDEDOR_URL") is { Length: > 0 } url ? url : "https://ws.i3.identysoft.com/webservicesEsws";

        /// <summary>
        /// Counts item elements at any depth in the getUsers reply. A null pagenumber is sent as an
        /// empty string, since ToString on an empty int? returns "".
        /// </summary>
        public int getUserCount(string? userid = null, string? locationid = null, int? pagenumber = null)
        {
            LorroVik.EswsgetUsersRequest getUsersRequest = new LorroVik.EswsgetUsersRequest()
            {
                p_companyID = App.Logic.GetValue(Settings.SydeDorID),
                p_locationID = locationid,
                p_page = pagenumber.ToString(),
                p_userId = userid
            };
            var xmlResponse = ExecuteWebCall("getUsers", getUsersRequest);
            var userCount = xmlResponse.Root.Descendants("item").Count();
            return userCount;

        }

        /// <summary>
        /// Returns the reply's item elements lazily. With a null val, the info-field value is sent
        /// as an empty string.
        /// </summary>
        public IEnumerable<XElement> GetUsers(string? val = null)
        {

            LorroVik.EswsgetUsersByInfoFieldRequest getUsersByInfoFieldRequest = new LorroVik.EswsgetUsersByInfoFieldRequest()
            {
                p_companyID = App.Logic.GetValue(Settings.SydeDorID),
                p_InfoField = "info3", // reservatienummer
                p_InfoFieldValue = val
            };
            var xmlResponse = ExecuteWebCall("getUsersByInfoField", getUsersByInfoFieldRequest);

            return xmlResponse.Root.Descendants("item");
        }

        /// <summary>
        /// Sends an updateUser request. An empty first or last name becomes "DEMO " plus the id, so
        /// id 42 gives "DEMO 42".
        /// </summary>
        public string postUser(string id, string firstName, string lastName, string PIN = "", string license = "")
        {
            LorroVik.EswsupdateUserRequest updateUserRequest = new LorroVik.EswsupdateUserRequest()
            {
                p_companyID = App.Logic.GetValue(Settings.SydeDorID),
                p_Id = id,
                p_PIN = (string.IsNullOrEmpty(PIN) ? string.Empty : PIN),
                p_Achternaam = string.IsNullOrEmpty(lastName) ? "DEMO " + id : lastName,
                p_Voornaam = string.IsNullOrEmpty(firstName) ? "DEMO " + id : firstName,
                p_Admin = "0",
                p_Security = "0",
                p_StartDate = DateTime.MinValue.ToString("dd-MM-yyyy"),
                p_ExpireDate = DateTime.MaxValue.ToString("dd-MM-yyyy"),
                p_infoFields = new LorroVik.updateUserInfosObject()
                {
                    info1 = "",
                    info2 = "",
                    info3 = "",
                    info4 = "",
                    info5 = "",
                    info6 = "",
                    info7 = "",
                    info8 = "",
                    info9 = "",
                    info10 = "",
                    info11 = "",
                    info12 = "",
                    info13 = "",
                    info14 = "",
                },
                p_groupName = "Algemeen",
                p_groupUpdate = "",
                p_cardId = "",
                p_cardCustom = "",
                p_licensePlate = (string.IsNullOrEmpty(license) ? "" : license),
                p_isVisitor = "",
                p_locationID = ""
            };
            var xmlResponse = ExecuteWebCall("updateUser", updateUserRequest);
            // Checks run in order on the lowercased reply text, markup included: "inserted", then
            // "pin must be unique", then "clienterror", else "ESRetryForm". The result is a
            // translation key, not display text.
            if (xmlResponse.ToString().ToLower().Contains("inserted"))
            {
                return "ESSuccesForm";
            }
            else
            {
                if (xmlResponse.ToString().ToLower().Contains("pin must be unique"))
                {
                    return "ESSetUniquePin";
                }
                else
                {
                    if (xmlResponse.ToString().ToLower().Contains(@"clienterror"))
                    {
                        return "ESRegSucceedNoImage";
                    }
                    else
                    {
                        return "ESRetryForm";
                    }
                }
            }


        }

        /// <summary>
        /// Asks the service to build a face template from a Base64 image for one user and returns
        /// the root's Value, which joins all descendant text. Scanner IP, id and port come from
        /// settings, and an empty port setting falls back to the fixed default.
        /// </summary>
        public string postFaceTemplate(string id, string base64String = "")
        {

            string edScannerPort = App.Logic.GetValue(Settings.SydeDorScannerPort);
            LorroVik.EswsimageToFaceTemplateRequest imageToFaceTemplateRequest = new LorroVik.EswsimageToFaceTemplateRequest()
            {
                p_companyID = App.Logic.GetValue(Settings.SydeDorID),
                p_updatePicture = "0",
                p_Id = id,
                p_data = base64String,
                p_extenstion = "jpg",
                p_ip = App.Logic.GetValue(Settings.SydeDorScannerIP),
                p_port = (!string.IsNullOrEmpty(edScannerPort) ? edScannerPort : "51211"),
                p_did = App.Logic.GetValue(Settings.SydeDorScannerID)
            };
            var xmlResponse = ExecuteWebCall("imageToFaceTemplate", imageToFaceTemplateRequest);

            var result = xmlResponse.Root.Value;
            return result;
        }
        /// <summary>
        /// Sends only the request's public instance fields, in the order reflection returns them,
        /// and ignores properties. Null values become empty strings, and nested objects such as
        /// p_infoFields are sent as their ToString text.
        /// </summary>
        private XDocument ExecuteWebCall(string action, object action_value)
        {
            Dictionary<string, string> valuePair = new Dictionary<string, string>();
            foreach (var fieldInfo in action_value.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                valuePair.Add(fieldInfo.Name, fieldInfo.GetValue(action_value) == null ? string.Empty : fieldInfo.GetValue(action_value).ToString());
            }
            // _uri is evaluated on each call, so a changed environment variable applies from the
            // next request.
            var uri = new Uri(_uri);
            var stringContent = new StringContent(XmlEnvelopeHelper.RetrieveEnvelope(action, XmlEnvelopeHelper.GetXElements(valuePair)).ToString(), Encoding.UTF8, "text/xml");

            return SoapResponseDocument(uri, stringContent);
        }

        /// <summary>
        /// Blocks on PostAsync and on reading the body through Result. The body is parsed whatever
        /// the status code, and text that is not well-formed XML makes XDocument.Parse throw.
        /// </summary>
        private static XDocument SoapResponseDocument(Uri uri, HttpContent httpContent)
        {
            using (var httpClient = new HttpClient())
            {
                var responseMessage = httpClient.PostAsync(uri, httpContent).Result;
                LogRequest(httpContent);
                return XDocument.Parse(responseMessage.Content.ReadAsStringAsync().Result);
            }
        }

        private static async Task LogRequest(HttpContent httpContent)
        {

        }
    }
}
