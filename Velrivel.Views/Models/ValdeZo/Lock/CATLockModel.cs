/*
 * Drives a door-lock screen that trades a one-time mobile code for a token, lists the doors that
 * token may open and opens a chosen door, all by posting small XML commands to CATEndpoint and
 * reading the result element of the XML reply. The token lives in _currentToken and in local
 * storage, and MobileCodeIsVisible and CanLogOut are derived from it. MobileCodeCommand runs
 * CATGetToken, whose reply goes to ParseTokenXML, and then CATGetDoors, whose reply goes to
 * ParseGetDoorsXML. AppearAsync skips the code step when a token was stored earlier, and LogOut
 * clears the token everywhere.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace Velrivel.Views.Models.ValdeZo.Lock
{
    /// <summary>
    /// Example response:
    /// <?xml version="1.0" encoding="UTF-8"?>
    ///     <RESPONSE>
    ///         <command>gettoken</command>
    ///         <mobiletoken>00000000-0000-0000-0000-000000000000</mobiletoken>
    ///         <result>OK</result>
    ///     </RESPONSE>
    /// </summary>
    public class CATLockModel : BaseModel
    {
        /// <summary>
        /// True whenever no token is held. After LogOut the token is the empty string, and
        /// IsNullOrEmpty also covers a null value read from storage.
        /// </summary>
        public bool MobileCodeIsVisible => string.IsNullOrEmpty(_currentToken);
        public bool CanLogOut => !string.IsNullOrEmpty(_currentToken);
        public string CATDescription => "Voer de eenmalige mobiele code in die je hebt ontvangen, hierna wordt er een lijst opgehaald met deuren die je eventueel kunt openen";

        public ImageSource CATLogo { get; set; }

        /// <summary>
        /// Each read of these command properties builds a new Command instance.
        /// </summary>
        public Command AppearingCommand => new Command(async (obj) =>
        {
            await AppearAsync();
        });

        public Command LogOutCommand => new Command(async (obj) =>
        {
            LogOut();
        });

        /// <summary>
        /// The parameter is the entered code cast to string. A null token means ParseTokenXML
        /// already showed the service's message, so no door list is fetched.
        /// </summary>
        public Command MobileCodeCommand => new Command(async (code) =>
        {
            var token = await CATGetToken((string)code);

            if (token is not null)
            {
                await CATGetDoors(token);
                OnPropertyChanged(nameof(Doors));
            }
        });

        public ObservableCollection<Door> Doors { get; set; }

        /// <summary>
        /// Set by the constructor, ParseTokenXML and CATGetDoors, and cleared by LogOut. Door
        /// commands read it when tapped, not when they are built.
        /// </summary>
        private string _currentToken = "";

        /// <summary>
        /// The lock system's address, from the setting VELRIVEL_CATLOCK_URL (an environment
        /// variable; the start command and the tests point it at this machine), else the live one.
        /// </summary>
        public string CATEndpoint = Environment.GetEnvironmentVariable("VELRIVEL_CATLOCK_URL") is { Length: > 0 } url ? url : "https://cat-locks.example:35084";

        public CATLockModel()
        {
            // Restores a token saved by an earlier ParseTokenXML, which lets AppearAsync fetch
            // doors without a new code.
            _currentToken = App.LocalData.GetString(LocalData.CAT_TOKEN);
            CATLogo = ImageLoader.GetValdeZoImage("catlogo");
        }

        public async Task AppearAsync()
        {
            if (!string.IsNullOrEmpty(_currentToken))
            {
                await CATGetDoors(_currentToken);
                OnPropertyChanged(nameof(Doors));
            }
        }

        public async void LogOut()
        {
            // DisplayAlert yields true only when the accept button, the first of the two labels,
            // is chosen.
            var logout = await Application.Current.MainPage.DisplayAlert("Uitloggen", "Weet je zeker dat je wilt uitloggen uit CAT Systems? Je toegang zal worden afgesloten.", "Ja", "Annuleren");

            if (logout)
            {
                // Clears both the stored and the in-memory token so that a later start shows the
                // code field again. The notifications that follow refresh the bound visibility.
                App.LocalData.SetString(LocalData.CAT_TOKEN, "");
                _currentToken = "";
                OnPropertyChanged(nameof(MobileCodeIsVisible));
                // Doors is null until a door list has been parsed, hence the null-conditional
                // call.
                Doors?.Clear();
                OnPropertyChanged(nameof(Doors));
                OnPropertyChanged(nameof(CanLogOut));
            }
        }

        public async Task<string> CATGetToken(string mobileCode)
        {
            using HttpClient client = new HttpClient();
            // The one-time code is sent in the Authorization header with the MobileCode scheme.
            // Door requests use the MobileToken scheme instead.
            client.DefaultRequestHeaders.Add("Authorization", "MobileCode " + mobileCode);

            string xml = "<REQUEST><command>gettoken</command></REQUEST>";
            ByteArrayContent content = new ByteArrayContent(Encoding.UTF8.GetBytes(xml));

            var response = await client.PostAsync(CATEndpoint, content);
            string responseString = await response.Content.ReadAsStringAsync();

            return await ParseTokenXML(responseString);
        }

        public async Task<string> ParseTokenXML(string content)
        {
            var xdoc = System.Xml.Linq.XDocument.Parse(content);
            var result = xdoc.Root.Element("result").Value;

            // Any result other than exactly "OK" is shown to the user as the alert text, and null
            // is returned.
            if (result != "OK")
            {
                await Application.Current.MainPage.DisplayAlert("Info", result, "OK");
                return null;
            }

            string token = xdoc.Root.Element("mobiletoken").Value;
            // The token is saved in memory and in local storage before the notifications, so the
            // bindings read the new state.
            _currentToken = token;
            App.LocalData.SetString(LocalData.CAT_TOKEN, token);
            OnPropertyChanged(nameof(MobileCodeIsVisible));
            OnPropertyChanged(nameof(CanLogOut));

            return token;
        }

        public async Task CATGetDoors(string token)
        {
            using HttpClient client = new HttpClient();
            // This keeps _currentToken equal to the token used for the list, which the door
            // commands built in ParseGetDoorsXML rely on.
            _currentToken = token;
            client.DefaultRequestHeaders.Add("Authorization", "MobileToken " + token);
            string xml = "<REQUEST><command>getdoors</command></REQUEST>";
            ByteArrayContent content = new ByteArrayContent(Encoding.UTF8.GetBytes(xml));

            var response = await client.PostAsync(CATEndpoint, content);
            string responseString = await response.Content.ReadAsStringAsync();
            ParseGetDoorsXML(responseString);
        }

        public void ParseGetDoorsXML(string content)
        {
            var xdoc = System.Xml.Linq.XDocument.Parse(content);
            // On a non-OK result it returns silently and leaves the previous Doors untouched.
            if (xdoc.Root.Element("result").Value != "OK")
            {
                return;
            }

            ObservableCollection<Door> nDoors = new ObservableCollection<Door>();

            // Each child of the doors element becomes one Door. Each child is expected to hold id,
            // doornumber, homedescription and description elements.
            var ds = xdoc.Root.Element("doors").Elements();
            foreach (var d in ds)
                nDoors.Add(new Door()
                {
                    Id = d.Element("id").Value,
                    DoorNumber = d.Element("doornumber").Value,
                    HomeDescription = d.Element("homedescription").Value,
                    Description = d.Element("description").Value,
                    Buttonvisible = true,
                    CATLock = ImageLoader.GetValdeZoImage("lock"),
                    OpenDoorCommand = new Command(async(doorId) =>
                    {
                        // The door id comes from the command parameter rather than from the
                        // captured element.
                        string result = await CATOpenDoor(this._currentToken, (string)doorId);

                        if (result != "OK")
                        {
                            await Application.Current.MainPage.DisplayAlert("Info", result, "OK");
                        }
                        else
                        {
                            await Application.Current.MainPage.DisplayAlert("Info", "De deur wordt geopend.", "OK");
                        }

                    }),
                });

            // An empty list gets a single placeholder row with its button hidden and a command
            // that does nothing.
            if (nDoors.Count < 1)
            {
                nDoors.Add(new Door()
                {
                    Id = "",
                    DoorNumber = "Geen gevonden",
                    HomeDescription = "Geen gevonden",
                    Description = "Geen gevonden",
                    Buttonvisible = false,
                    CATLock = ImageLoader.GetValdeZoImage("lock"),
                    OpenDoorCommand = new Command(async (doorId) =>
                    {

                    }),
                });
            }

            // The whole collection is replaced rather than edited, so the property change
            // notification is what updates the view.
            Doors = nDoors;

            OnPropertyChanged(nameof(Doors));
        }

        /// <summary>
        /// Returns the service's raw result text. The door command treats only "OK" as success.
        /// </summary>
        public async Task<string> CATOpenDoor(string token, string doorId)
        {
            using HttpClient client = new HttpClient();
            client.DefaultRequestHeaders.Add("Authorization", "MobileToken " + token);

            // Escaping the door id keeps characters such as < or & from breaking the request XML.
            // An id of "a&b" goes out as "a&amp;b".
            string xml = "<REQUEST><command>opendoor</command><id>" + System.Security.SecurityElement.Escape(doorId) + "</id></REQUEST>";

            ByteArrayContent content = new ByteArrayContent(Encoding.UTF8.GetBytes(xml));
            var response = await client.PostAsync(CATEndpoint, content);
            string responseString = await response.Content.ReadAsStringAsync();

            var xdoc = System.Xml.Linq.XDocument.Parse(responseString);

            return xdoc.Root.Element("result").Value;
        }
    }

    /// <summary>
    /// Plain data for one list row. Buttonvisible is false only on the placeholder row.
    /// </summary>
    public class Door
    {
        public string Id { get; set; }
        public string DoorNumber { get; set; }
        public string HomeDescription { get; set; }
        public string Description { get; set; }
        public bool Buttonvisible { get; set; }
        public Command OpenDoorCommand { get; set; }
        public ImageSource CATLock { get; set; }
    }
}
