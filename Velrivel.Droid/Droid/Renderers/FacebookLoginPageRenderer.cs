/*
 * Page renderer that starts a Facebook OAuth2 login as soon as it is constructed, using the
 * Xamarin.Auth authenticator UI in a separate activity. On success it saves the account to
 * SecureStorageAccountStore, requests the user's profile from the Graph API, copies chosen fields
 * into app local data, and sends the FacebookLoginPage back with a toast. The cancel path and the
 * error path also lead back to the previous page. The loginDone flag lets the Completed handler
 * act on only one authenticated result per renderer. TechnoGymRequest is a separate OAuth2Request
 * subclass that adds a client-id header to its prepared web request.
 */
using System;
using System.IO;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages.Generic;
using Xamarin.Auth;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using AndroidApp = Android.App.Application;
using System.Json;
using System.Net.Http.Headers;
using System.Net.Http;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Velrivel.Droid.Renderers
{
    public class FacebookLoginPageRenderer : PageRenderer
    {
        /// <summary>
        /// Set true on the first authenticated completion; every later Completed event returns at
        /// once.
        /// </summary>
        bool loginDone = false;

        public FacebookLoginPageRenderer(Context context) : base(context)
        {
            // Login starts in the constructor, so the activity launches when the renderer is
            // created. The callbacks read Element later, when they fire.
            this.DoFacebookAuthentication();
        }

        public void DoFacebookAuthentication()
        {
            // The redirect address is chosen by IsMiteVoApp(). The trailing null and false leave
            // out a username callback and the native-browser UI.
            var auth = new OAuth2Authenticator("YOUR_FACEBOOK_APP_ID", "", new Uri("https://www.facebook.com/v2.3/dialog/oauth/"), new Uri(AppLogic.Base.App.Logic.IsMiteVoApp() == true ? "https://www.partner-app.example/oauth/" : "http://www.main-app.example/oauth/"), null, false);
           

            auth.Completed += async (sender, eventArgs) =>
            {

                if (loginDone == true)
                {
                    return;
                }

                if (eventArgs.IsAuthenticated)
                {
                    loginDone = true;
                    // The account is stored under the "Facebook" service id before the profile
                    // request is made.
                    await SecureStorageAccountStore.SaveAsync(eventArgs.Account, "Facebook");

                    // The request is signed with the account's token and sends no parameters, so
                    // the Graph API returns its default fields.
                    var request = new OAuth2Request("GET", new Uri("https://graph.facebook.com/me"), null, eventArgs.Account);

                    // The continuation may run off the UI thread, so both branches post their
                    // toast and navigation to the main thread.
                    await request.GetResponseAsync().ContinueWith(t =>
                    {
                        if (t.IsFaulted)
                        {
                            // InnerException is read because the task wraps the actual failure in
                            // an AggregateException.
                            Console.WriteLine("Error: " + t.Exception.InnerException.Message);

                            Device.BeginInvokeOnMainThread(() =>
                            {
                                Toast.MakeText(this.Context, "Login failed", ToastLength.Long).Show();
                                ((this.Element as FacebookLoginPage)).NavigateBack();
                            });

                        }
                        else
                        {
                            string response = t.Result.GetResponseText();
                            Console.WriteLine(response);

                            var reader = new StringReader(response);
                            ContentItem item = new ContentItem();

                            // Each field below is read in its own try block. A missing key or a
                            // non-string value empties only that field and logs it, and the
                            // remaining fields are still read.
                            JsonValue rss = JsonObject.Load(reader);
                            string name = string.Empty;
                            string email = string.Empty;

                            try
                            {
                                email = (string)rss["username"];
                            }
                            catch (Exception ex)
                            {
                                email = string.Empty;
                                Console.WriteLine("user empty: " + ex);
                            }

                            try
                            {
                                item.Link1 = (string)rss["link"];
                            }
                            catch (Exception ex)
                            {
                                item.Link1 = string.Empty;
                                Console.WriteLine("link empty: " + ex);
                            }

                            try
                            {
                                item.Val1 = (string)rss["gender"];
                            }
                            catch (Exception ex)
                            {
                                item.Val1 = string.Empty;
                                Console.WriteLine("gender empty: " + ex);
                            }

                            try
                            {
                                // Location is nested, so both the "location" object and its "name"
                                // entry must be present.
                                item.Val2 = (string)rss["location"]["name"];
                            }
                            catch (Exception ex)
                            {
                                item.Val2 = string.Empty;
                                Console.WriteLine("location empty: " + ex);
                            }

                            try
                            {
                                item.Val10 = (string)rss["id"];
                            }
                            catch (Exception ex)
                            {
                                item.Val10 = string.Empty;
                                Console.WriteLine("id empty: " + ex);
                            }

                            try
                            {
                                name = (string)rss["name"];
                            }
                            catch (Exception ex)
                            {
                                name = string.Empty;
                                Console.WriteLine("name empty: " + ex);
                            }

                            // With no username, the trimmed, lowercased display name takes its
                            // place. For example, " Ann Lee " becomes "ann lee". If the name is
                            // also missing, the stored user stays empty.
                            if (string.IsNullOrEmpty(email))
                            {
                                email = string.Format("{0}", name.Trim().ToLower());
                            }

                            // Stores the login flag and profile values; item serves only as a
                            // holder for the values written here.
                            AppLogic.Base.App.LocalData.SetBool("facebook_login", true);
                            AppLogic.Base.App.LocalData.SetString("current_social_user", email);
                            AppLogic.Base.App.LocalData.SetInt("UserSocialType", 0);
                            AppLogic.Base.App.LocalData.SetString("current_social_id", item.Val10);
                            AppLogic.Base.App.LocalData.SetString("current_social_location", item.Val2);
                            AppLogic.Base.App.LocalData.SetString("current_social_link", item.Link1);

                            Device.BeginInvokeOnMainThread(() =>
                            {
                                Toast.MakeText(this.Context, "Login succesful", ToastLength.Long).Show();
                                ((this.Element as FacebookLoginPage)).NavigateBack();
                            });

                        }
                    });


                }
                else
                {
                    // An unauthenticated completion is the cancel case: the page goes back without
                    // a toast.
                    Console.WriteLine("Cancelled");
                    ((this.Element as FacebookLoginPage)).NavigateBack();
                }
            };

            auth.Error += (sender, e) =>
            {
                // If the toast cannot be shown, the exception is logged and the cancel below still
                // runs.
                try
                {
                    Toast.MakeText(this.Context, "Login failed", ToastLength.Long).Show();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }

                var senderAuth = sender as OAuth2Authenticator;
                // OnCancelled reports completion without an account, so the Completed handler's
                // cancel branch navigates back.
                senderAuth.OnCancelled();
            };

            // GetUI returns an Intent for the login activity, which is started from the renderer's
            // context.
            var ui = auth.GetUI(this.Context);
            this.Context.StartActivity(ui);
        }
    }

    public class TechnoGymRequest : OAuth2Request
    {
        /// <summary>
        /// Adds the X-MWAPPS-OAUTHCLIENTID header to the prepared web request when the request is
        /// constructed.
        /// </summary>
        public TechnoGymRequest(string method, Uri url, IDictionary<string, string> parameters, Account account) : base(method, url, parameters, account)
        {
            var request = GetPreparedWebRequest();

            string xOauthClientId = "YOUR_OAUTH_CLIENT_ID";
            request.Headers.Add("X-MWAPPS-OAUTHCLIENTID", xOauthClientId);
        }
    }
}
