/*
 * Drives the checkout sign-in screen, where the customer either logs in, registers a new account,
 * or enters guest details before paying. The constructor clears any guest identity left on the
 * shared basket and builds the bound form fields. Init must then be called to create the commands;
 * for a user who is already logged in, it skips straight to payment. The register and guest
 * commands are two-step toggles: the first press only switches the screen mode, and the second
 * validates the relevant fields. Every successful path ends in OpenOrderCompletionPaymentPage,
 * which pushes a fresh payment page.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Logic;
using Velrivel.Views.Logic.Login;
using Velrivel.Views.Models.Login;
using Velrivel.Views.Pages.Custom.PrisatorWebshop;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Custom.PrisatorWebshop
{
    public class OrderCompletionLoginModel : BaseModel
    {
        public AppSection _section;


        private bool _isRegistering;
        private bool _isContinueAsGuest;

        private SwimLLVSPrisatorLoginLogic _loginLogic;

        public ResourceDictionary Resources { get; set; }

        public bool EnableRegistering => false;

        public OrderCompletionLoginModel(AppSection section, ResourceDictionary resources)
        {
            _section = section;
            Resources = resources;

            _loginLogic = new SwimLLVSPrisatorLoginLogic();

            // The basket is shared app-wide, so a guest identity set on an earlier visit to this
            // screen is dropped here; only ContinueAsGuest sets it again.
            App.Shop.PrisatorWebshopBasket.AnonymousPerson = null;

            CreateFormFields();
        }

        private void CreateFormFields()
        {
            Name = new FormField<string>
            {
                Label = Translation["form_lastname"],
                Validator = x => !string.IsNullOrEmpty(x)
            };

            FirstName = new FormField<string>
            {
                Label = Translation["form_firstname"],
                Validator = x => !string.IsNullOrEmpty(x)
            };

            Email = new FormField<string>
            {
                Label = Translation["form_email"],
                Validator = x => !string.IsNullOrEmpty(x) && Regex.Match(x, @"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$").Success
            };

            UserName = new FormField<string>
            {
                Label = Translation["login_user"],
                Validator = x => !string.IsNullOrEmpty(x)
            };

            Password = new FormField<string>
            {
                Label = Translation["login_pass"],
                Validator = x => !string.IsNullOrEmpty(x)
            };


            // Reads Password.Value when it runs, not when the field is built, so it compares
            // against whatever password is entered at validation time.
            PasswordConfirm = new FormField<string>
            {
                Label = Translation["login_pass_confirm"],
                Validator = x => !string.IsNullOrEmpty(x) && x == Password.Value
            };

            // Offers every Gender value, each labelled by the translation key "llvs_" plus the
            // enum name in lower case. Contains compares whole tuples, label and value, so the
            // starting pair passes only if it equals one of the listed pairs.
            Sex = new SelectFormField<(string Name, Gender Value)>
            {
                Values = Enum.GetValues(typeof(MobileCMSServiceReference.Gender)).OfType<MobileCMSServiceReference.Gender>().Select(x => (Translation[$"llvs_{x}".ToLower()], x)).ToList(),
                Label = Translation["llvs_sex"],
                Value = (string.Empty, Gender.Unknown),
                Validator = x => Sex.Values.Contains(x),
            };

            Street = new FormField<string>
            {
                Label = Translation["form_street"],
                Validator = x => !string.IsNullOrEmpty(x)
            };

            Number = new FormField<string>
            {
                Label = Translation["llvs_street_number"],
                Validator = x => !string.IsNullOrEmpty(x)
            };

            ZipCode = new FormField<string>
            {
                Label = Translation["location_postalcode"],
                Validator = x => !string.IsNullOrEmpty(x)
            };

            City = new FormField<string>
            {
                Label = Translation["location_city"],
                Validator = x => !string.IsNullOrEmpty(x)
            };

            // Country and Language each have a single option that is also preselected, so they
            // validate unless Value is replaced with a pair outside Values.
            Country = new SelectFormField<(string Name, string Value)>
            {
                Values = new (string Name, string Value)[]
                {
                    ("Nederland", "NL")
                },
                Value = ("Nederland", "NL"),
                Label = Translation["llvs_country"],
                Validator = x => Country.Values.Contains(x),
            };


            Language = new SelectFormField<(string Name, string Value)>
            {
                Values = new (string Name, string Value)[]
                {
                    ("Nederlands", "nl")
                },
                Value = ("Nederlands", "nl"),
                Label = Translation["llvs_language"],
                Validator = x => Language.Values.Contains(x),
            };

        }

        /// <summary>
        /// Must run after construction because it creates the commands. OnPropertyChanged with an
        /// empty name tells bindings that every property changed, so the new commands are picked
        /// up. IsRegistering is set to false first, which does not touch the guest command.
        /// </summary>
        public async void Init()
        {
            IsRegistering = false;

            LoginCommand = new Command(Login);
            RegisterCommand = new Command(Register);
            ContinueAsGuestCommand = new Command(ContinueAsGuest);

            OnPropertyChanged(string.Empty);

            if (_loginLogic.IsLoggedIn(Section))
            {
                IsLoading = true;

                await OpenOrderCompletionPaymentPage();
                // After the push, the stack read from the top is the payment page, then this page.
                // Skipping one and taking the next removes this login page, so going back from
                // payment passes over it.
                Navigation.RemovePage(Navigation.NavigationStack.Reverse().Skip(1).First());

                IsLoading = false;
            }
        }

        private async void Login()
        {
            // While the register or guest form is shown, the login button only returns to the
            // plain login form.
            if (IsContinueAsGuest || IsRegistering)
            {
                IsContinueAsGuest = false;
                IsRegistering = false;

                return;
            }

            var valid = true;
            
            // &= evaluates both Validate calls, so both fields show their error state even when
            // the first one fails.
            valid &= UserName.Validate();
            valid &= Password.Validate();

            if (!valid) return;

            IsLoading = true;

            var model = _loginLogic.GetModel(Section, null);

            model.UserValue = UserName.Value;
            model.PassValue = Password.Value;
            
            var succesCallback = new Action(async () =>
            {
                await OpenOrderCompletionPaymentPage();
            });

            // The authenticate model variant also takes a failure callback, so loading ends on
            // either outcome. Other models get only the success callback, and loading is cleared
            // as soon as DoLogin returns.
            if (model is SwimLLVSPrisatorAuthenticateModel llvsModel)
            {
                llvsModel.DoLogin(() =>
                {
                    succesCallback();
                    IsLoading = false;
                }, () => IsLoading = false);
            }
            else
            {
                model.DoLogin(succesCallback);
                IsLoading = false;
            }
        }

        private async void Register()
        {
            // The first press only switches to the registration form; the setter also clears guest
            // mode.
            if (!IsRegistering)
            {
                IsRegistering = true;
                OnPropertyChanged(nameof(IsRegistering));
                return;
            }

            IsLoading = true;

            IFormFieldValidator[] fields = { Name, FirstName, Email, Sex, Street, Number, ZipCode, City, Country, Language, UserName, Password, PasswordConfirm };

            // Validate is called before && x, so every field is validated and marked even after an
            // earlier one fails. The result is true only if all thirteen fields pass.
            var valid = fields.Aggregate(true, (x, y) => y.Validate() && x);

            IsLoading = false;

            if (valid)
                RegisterUser();
        }

        private async void RegisterUser()
        {
            // Select fields hold (label, value) pairs, and only the second element is sent: the
            // Gender value, "NL" and "nl" from the preset options.
            var person = new Person
            {
                FirstName = FirstName.Value,
                LastName = Name.Value,
                Email = Email.Value,
                Gender = Sex.Value.Value,
                Address = new Address{ Street = Street.Value, Country = Country.Value.Value, Number = Number.Value, ZipCode = ZipCode.Value, Town = City.Value },
                Language = Language.Value.Value,
                Username = UserName.Value,
                Password = Password.Value,
            };

            (bool success, string message) = await _loginLogic.Register(person);

            // On failure, message holds text for the user. On success, the same string is stored
            // as the person id under PRISATOR_PERSONID before moving to payment.
            if (!success)
            {
                await Application.Current.MainPage.DisplayAlert(string.Empty, message, Translation["generic_ok"]);
                return;
            }
            else
            {
                App.LocalData.SetString(LocalData.PRISATOR_PERSONID, message);
                await OpenOrderCompletionPaymentPage();
            }
        }

        private async void ContinueAsGuest()
        {
            // Same two-step pattern as Register: the first press shows the guest form, and the
            // second validates only the name and email fields.
            if (!IsContinueAsGuest)
            {
                IsContinueAsGuest = true;
                return;
            }

            var valid = true;
            
            valid &= FirstName.Validate();
            valid &= Name.Validate();
            valid &= Email.Validate();

            if (!valid) return;

            // Stored on the shared basket rather than in this model; the constructor clears it
            // again the next time this screen is built.
            App.Shop.PrisatorWebshopBasket.AnonymousPerson = new Anonymous
            {
                Email = Email.Value,
                Name = Name.Value,
                FirstName = FirstName.Value,
            };

            await OpenOrderCompletionPaymentPage();
        }

        private Task OpenOrderCompletionPaymentPage()
        {
            // Builds a new payment model each time with no subscriptions list, so subscription
            // lines on that page get no title.
            return Navigation.PushAsync(new OrderCompletionPaymentPage(_section, new OrderCompletionPaymentModel(_section, Resources)));
        }

        /// <summary>
        /// Lets Register validate fields of different value types through one array.
        /// </summary>
        public interface IFormFieldValidator
        {
            bool Validate();
        }

        /// <summary>
        /// Bindable form field: every setter raises PropertyChanged, so the view follows changes to
        /// the label, value, placeholder, validator and error state.
        /// </summary>
        public class FormField<TValue> : IFormFieldValidator, System.ComponentModel.INotifyPropertyChanged
        {
            private string _label;
            public string Label
            {
                get => _label;
                set
                {
                    _label = value;
                    OnPropertyChanged(nameof(Label));
                }
            }

            private TValue _value;
            public TValue Value
            {
                get => _value;
                set
                {
                    _value = value;
                    OnPropertyChanged(nameof(Value));
                }
            }

            private TValue _placeHolder;
            public TValue PlaceHolder
            {
                get => _placeHolder;
                set
                {
                    _placeHolder = value;
                    OnPropertyChanged(nameof(PlaceHolder));
                }
            }

            private Func<TValue, bool> _validator;
            public Func<TValue, bool> Validator
            {
                get => _validator;
                set
                {
                    _validator = value;
                    OnPropertyChanged(nameof(Validator));
                }
            }

            private bool _error;

            public bool Error
            {
                get => _error;
                protected set
                {
                    _error = value;
                    OnPropertyChanged(nameof(Error));
                }
            }

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string property = null)
            {
                PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(property));
            }

            public bool Validate()
            {
                // Stores the inverted validator result in Error, which raises a change
                // notification, and returns its negation, so the result is true when the value is
                // valid. Validator must be set before this is called.
                return !(Error = !Validator(Value));
            }
        }

        /// <summary>
        /// Adds the list of allowed choices; the validators built in CreateFormFields check Value
        /// against it.
        /// </summary>
        public class SelectFormField<TValue> : FormField<TValue>
        {
            private IEnumerable<TValue> _values;
            public IEnumerable<TValue> Values
            {
                get => _values;
                set
                {
                    _values = value;
                    OnPropertyChanged(nameof(Values));
                }
            }
        }

        public FormField<string> Name { get; set; }
        public FormField<string> FirstName { get; set; }
        public FormField<string> Email { get; set; }
        public FormField<string> UserName { get; set; }
        public FormField<string> Password { get; set; }
        public FormField<string> PasswordConfirm { get; set; }
        public SelectFormField<(string Name, Gender Value)> Sex { get; set; }
        public FormField<string> Street { get; set; }
        public FormField<string> Number { get; set; }
        public FormField<string> ZipCode { get; set; }
        public FormField<string> City { get; set; }
        public SelectFormField<(string Name, string Value)> Country { get; set; }
        public SelectFormField<(string Name, string Value)> Language { get; set; }

        public ICommand LoginCommand { get; set; }
        public ICommand RegisterCommand { get; set; }
        public Command ContinueAsGuestCommand { get; set; }
        /// <summary>
        /// IsRegistering and IsContinueAsGuest are mutually exclusive: setting one to true first
        /// sets the other to false. Setting false changes nothing else, so the two setters never
        /// recurse into each other.
        /// </summary>
        public bool IsRegistering
        {
            get => _isRegistering;
            set
            {
                if (value)
                    IsContinueAsGuest = false;

                _isRegistering = value;
                OnPropertyChanged(nameof(IsRegistering));
            }
        }
        public bool IsContinueAsGuest
        {
            get => _isContinueAsGuest;
            set
            {
                if (value)
                    IsRegistering = false;

                _isContinueAsGuest = value;
                OnPropertyChanged(nameof(IsContinueAsGuest));
                // ContinueAsGuestCommand must already exist before this setter runs, including
                // when it runs indirectly through IsRegistering = true; Init creates it.
                ContinueAsGuestCommand.ChangeCanExecute();
            }
        }
    }
}
