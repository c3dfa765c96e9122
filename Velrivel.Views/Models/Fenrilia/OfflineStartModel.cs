/*
 * Backs the start screen shown without internet: the stored person's name and address, a product
 * list, and navigation to the product and personal-info pages. Two timers created in the
 * constructor drive it. One re-announces IsOnline every 10 seconds. The other checks connectivity
 * every 2.5 seconds and, once the device is online, closes the offline page and calls the
 * returnToOnline callback. Both navigation commands do nothing until the static
 * alreadyAuthenticated flag is true.
 */
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages.Fenrilia;
using CommunityToolkit.Maui.Core.Extensions;
using Microsoft.Maui.Controls;
using MobileCMSServiceReference;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Velrivel.AppLogic.Base;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Fenrilia;

public class OfflineStartModel : BaseModel
{
    private System.Collections.Generic.IEnumerable<Product> products;

    public System.Collections.Generic.IEnumerable<Product> Products
    {
        get => products;
        set
        {
            products = value;
            OnPropertyChanged(nameof(Products));
        }
    }
    /// <summary>
    /// Read fresh on each access, but bindings only see a change when CheckOnlineStatus_Elapsed
    /// raises it.
    /// </summary>
    public bool IsOnline => Microsoft.Maui.Networking.Connectivity.Current.NetworkAccess == Microsoft.Maui.Networking.NetworkAccess.Internet;

    private MobileCMSServiceReference.AssurancePersonalInfo person;
    /// <summary>
    /// Static, so one flag is shared by every instance of this model rather than kept per screen.
    /// </summary>
    private static bool alreadyAuthenticated;
    private readonly Action returnToOnline;

    public MobileCMSServiceReference.AssurancePersonalInfo Person
    {
        get => person;
        set
        {
            person = value;
            OnPropertyChanged(nameof(Person));
            // PersonName and PersonAdress are derived from Person, so their change notices are
            // raised here as well.
            OnPropertyChanged(nameof(PersonName));
            OnPropertyChanged(nameof(PersonAdress));
        }
    }

    private string GetExtraDetailInfo(string key)
    {
        // Returns an empty string when no person is set or the key is absent, so the derived
        // properties never return null.
        if (Person != null && Person.ExtraDetailInfo.TryGetValue(key, out var value)) { return value; }
        return string.Empty;
    }

    public string PersonName => GetExtraDetailInfo("Naam");
    /// <summary>
    /// A missing part leaves its blank in place: with no "Straat" entry and "Huisnummer" set to 12,
    /// the result is " 12".
    /// </summary>
    public string PersonAdress => GetExtraDetailInfo("Straat") + " " + GetExtraDetailInfo("Huisnummer");
    public ImageSource StatusIcon => ImageLoader.GetSvgImage("inet", "off", Colors.White);
    public ImageSource arrowIconRight => ImageLoader.GetSvgImage("argon", "Arrow-Right-1", Colors.Black);
    public ImageSource arrowIconLeft => ImageLoader.GetSvgImage("argon", "Arrow-Left-1", Colors.Black);
    public ImageSource fenriliaPolisIcon => ImageLoader.GetSvgImage("FENRILIA", "polis");

    /// <summary>
    /// Expression-bodied, so a new command object is built on every read of the property.
    /// </summary>
    public Command OpenPersonalInfoCommand => new(OpenPersonalInfo);
    public Command ProductSelectedCommand => new Command<Product>(ProductSelected);

    private void ProductSelected(Product obj)
    {
        if (!alreadyAuthenticated)
        {
            return;
        }
        Navigation.PushModalAsync(new ProductPage(Section, new ProductModel(Section, obj)));
    }

    private void OpenPersonalInfo()
    {
        if (!alreadyAuthenticated)
        {
            return;
        }
        Navigation.PushModalAsync(new PersonalInfoPage(Section, new PersonalInfoModel(Section)));
    }

    public OfflineStartModel(AppSection section, Action returnToOnline)
    {
        Task.Delay(500).ContinueWith(t => Microsoft.Maui.Controls.Device.BeginInvokeOnMainThread(LoadData));
        Section = section;

        // Interval is in milliseconds, so this is 10,000.
        var checkOnlineStatusTimer = new System.Timers.Timer { Interval = TimeSpan.FromSeconds(10).TotalMilliseconds };
        checkOnlineStatusTimer.Elapsed += CheckOnlineStatus_Elapsed;
        checkOnlineStatusTimer.Start();


        System.Timers.Timer checkIfOnline = new System.Timers.Timer(2500);
        checkIfOnline.Elapsed += Timer_Elapsed;
        checkIfOnline.Start();
        this.returnToOnline = returnToOnline;
    }

    private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
        // The check and the navigation are moved to the main thread because the timer raises
        // Elapsed on a pool thread.
        Microsoft.Maui.Controls.Device.BeginInvokeOnMainThread(() =>
        {

            if (Microsoft.Maui.Networking.Connectivity.Current.NetworkAccess == Microsoft.Maui.Networking.NetworkAccess.Internet)
            {
                // The timer stops itself on its first online check, so this timer closes the page
                // and calls the callback once.
                System.Timers.Timer checkTimer = sender as System.Timers.Timer;
                if (checkTimer != null)
                {
                    checkTimer.Stop();
                }

                // The page is popped only when the offline page is on top of the modal stack. A
                // product or personal-info page opened above it stays where it is.
                if (Navigation.ModalStack.Last() is OfflineStartPage) { Navigation.PopModalAsync(); }
                returnToOnline();
            }
        });
    }

    private async void LoadData()
    {
        IsLoading = true;
        IsLoading = false;
    }

    private void CheckOnlineStatus_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
        OnPropertyChanged(nameof(IsOnline));
    }

    public class Product
    {
        public string Name { get; set; }
        public string Description { get; set; }

        public ImageSource arrowIconRight => ImageLoader.GetSvgImage("argon", "Arrow-Right-1", Colors.Black);
        public ImageSource arrowIconLeft => ImageLoader.GetSvgImage("argon", "Arrow-Left-1", Colors.Black);
        public ImageSource fenriliaPolisIcon => ImageLoader.GetSvgImage("FENRILIA", "polis");

        public Dictionary<string, string> ExtraDetailInfo { get; set; }
    }
}
