/*
 * Builds the look of a no-connection screen: the translated message and retry text, a background
 * colour, a text colour chosen to contrast with it, and a logo. Everything is set once in the
 * constructor from App.Settings, App.Logic and the app configuration, and each setter raises its
 * own change notification.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Repositories.Interfaces;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Velrivel.Views.Models.Generic
{
    public class NoConnectionModel : BaseModel
    {
        private readonly INavigationRepository _navigationRepository;

        private ImageSource _noWifiImage;
        public ImageSource NoWifiImage
        {
            get
            {
                return _noWifiImage;
            }
            set
            {
                _noWifiImage = value;
                OnPropertyChanged(nameof(NoWifiImage));
            }
        }

        public string NoConnectionInformation
        {
            get
            {
                return Translation["NoConnectionText"];
            }
        }

        public string TryAgainText
        {
            get
            {
                return Translation["NoConnection_TryAgain"];
            }
        }

        private ImageSource _logo;
        public ImageSource Logo
        {
            get
            {
                return _logo;
            }
            set
            {
                _logo = value;
                OnPropertyChanged(nameof(Logo));
            }
        }

        private Color _mainBackgroundColor;
        public Color MainBackgroundColor
        {
            get
            {
                return _mainBackgroundColor;
            }
            set
            {
                _mainBackgroundColor = value;
                OnPropertyChanged(nameof(MainBackgroundColor));
            }
        }

        private Color _textColor;
        public Color TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                _textColor = value;
                OnPropertyChanged(nameof(TextColor));
            }
        }

        public NoConnectionModel()
        {
            _navigationRepository = DependencyService.Get<INavigationRepository>();

            MainBackgroundColor = App.Settings.Color3;

            // A non-empty splash background colour overrides Color3 before the text colour is
            // chosen from it.
            string backgroundColor = App.Logic.GetValue("SplashBackgroundColor");
            if (!string.IsNullOrEmpty(backgroundColor))
            {
                MainBackgroundColor = Velrivel.Core.PCL.ColorHelper.GetColorForString(backgroundColor);
            }

            // White text is the default, and only an exact white background switches it to
            // Settings.Color6. For example, a splash colour that parses to white gives Color6
            // text, while any other colour keeps white.
            TextColor = Colors.White;

            if (MainBackgroundColor.Equals(Colors.White))
            {
                TextColor = App.Settings.Color6;
            }

            Logo = ImageSource.FromFile("logo.png");

            // Container apps replace the bundled logo with a per-app file named from the AppId
            // plus "_logo.png". It is read through the file interface only when the image source
            // opens its stream.
            if(App.Logic.IsContainer)
            {
                Logo = ImageSource.FromStream(() =>
                {
                    return Views.Interfaces.Interface.File.LoadFile(App.I.Config.AppId + "_logo.png");
                });
            }
        }
    }
}
