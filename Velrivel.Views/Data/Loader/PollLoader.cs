/*
 * Asks the CMS web service for the current poll for this device and app, and pushes a poll page
 * onto the given navigation stack when a poll comes back, has not been skipped and its reopen time
 * has passed. It also sends the user's chosen option back to the service. Each method gets a
 * service client and subscribes a completion handler before starting the async call, so the reply
 * is handled in that callback. Local storage holds per-poll keys: a skip flag, and the next time
 * the poll may open.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.Maui.Controls;
using MobileCMSServiceReference;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Views.Controls;
using Velrivel.Views.Objects;
using Velrivel.Views.Models.Generic;
using Velrivel.Views.Pages.Generic;

namespace Velrivel.Views.Data.Loader
{
    public class PollLoader
    {

        /// <summary>
        /// Returns before the service answers. Errors, null results and replies without a poll end
        /// in the callback without any notice to the caller.
        /// </summary>
        public static void CheckForActivePoll(INavigation nav)
        {
            MobileCMSServiceClient client = WcfClient.Get();
            ContentItem contentItem = new ContentItem();

            client.GetPollsCompleted += (sender, e) =>
            {
                if (WcfClient.HasError(e.Error)) return;//do nothing
                if (WcfClient.HasNullResult(e.Result)) return;
                if (e.Result.PollItem != null)
                {

                    // A stored skip flag for this poll id stops the poll before any UI work is
                    // queued.
                    if (App.LocalData.GetBool($"skip_poll_{e.Result.PollItem.Id}")) {

                        return;//do nothing
                    }

                    // Reading the reopen time and pushing the page both run on the UI thread,
                    // because the completed event may arrive on another thread.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // Shows the poll when it has no reopen time yet or that time has passed.
                        // For example, a poll shown at 09:00 stores 17:00, so a check at 12:00
                        // does nothing and a check at 17:30 shows it again.
                        if (App.LocalData.GetDateTime($"time_opening_poll_{e.Result.PollItem.Id}") == null ||
                            App.LocalData.GetDateTime($"time_opening_poll_{e.Result.PollItem.Id}") < DateTime.Now)
                        {
                            //set next show date
                            App.LocalData.SetDateTime($"time_opening_poll_{e.Result.PollItem.Id}", DateTime.Now.AddHours(8));

                            PollModel pollModel = new PollModel()
                            {
                                PollId = e.Result.PollItem.Id.ToString(),
                                Name = e.Result.PollItem.Name,
                                Description = e.Result.PollItem.Description,
                                Question = e.Result.PollItem.Question
                            };

                            //fill options
                            foreach (string option in e.Result.PollItem.Options)
                            {
                                pollModel.Options.Add(option);
                            }

                            //show poll
                            nav.PushAsync(new PollPage(pollModel));
                        }
                     
                    });

                }
            };

            GetPollsRequest request = new GetPollsRequest
            {
                DeviceId = App.LocalData.GetStringWithoutPrefix(LocalData.DEVICEID),
                AppId = App.I.Config.AppId
            };

            // The hash input is the device id followed by the app id; appending null adds nothing
            // to the string.
            request.Hash = DataHelper.PasswordHash(request.DeviceId + request.AppId + null);
            client.GetPollsAsync(request);
            // This flag is set as soon as the request is sent, not when a poll is returned.
            App.LocalData.SetBool("PollAvailable", true);
        }

        //poll submit
        public static void SendPollAnswer(int pollId, int pollOption)
        {
            MobileCMSServiceClient client = WcfClient.Get();

            client.SubmitPollCompleted += (sender, e) =>
            {
                // The outcome is only written to debug output; nothing is reported to the caller.
                if( e.Error == null && !e.Cancelled)
                {
                    Debug.WriteLine("succes");
                }
                else
                {
                    Debug.WriteLine("failed");
                }

            };

            SubmitPollRequest request = new SubmitPollRequest
            {
                AppId = App.I.Config.AppId,
                DeviceId = App.LocalData.GetStringWithoutPrefix(LocalData.DEVICEID),
                PollId = pollId,
                SelectedOption = pollOption
            };

            // The hash input is device id, app id, poll id and selected option, joined as text in
            // that order. For example, poll 12 with option 3 adds "123" to the end.
            request.Hash = DataHelper.PasswordHash(request.DeviceId + request.AppId + request.PollId + request.SelectedOption);
            client.SubmitPollAsync(request);
        }
    }
}
