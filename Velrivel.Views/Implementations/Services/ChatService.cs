/*
 * Wraps one SignalR hub connection for chat. BuildChatHub first asks the backend WCF client for
 * the hub path for the configured app and the selected branch, then creates the connection once
 * and reuses it. Connect and Disconnect start and stop that connection after a network check.
 * JoinChatUpdatesAsync asks the hub for one chat's updates, and the handler methods bind named hub
 * events to callbacks, so they need the connection built first.
 */
using Velrivel.Views.Implementations.Services;
using Velrivel.Views.Interfaces;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Maui.Networking;
using System;
using System.Threading.Tasks;
using Velrivel.AppLogic;
using MobileCMSServiceReference;
using Velrivel.AppLogic.Base;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(ChatService))]

namespace Velrivel.Views.Implementations.Services
{
    public class ChatService: IChatService
    {
        /// <summary>
        /// Null until BuildChatHub succeeds; every other member uses this single instance.
        /// </summary>
        HubConnection hubConnection;
        public ChatService() { }



        public async Task<ServiceRequestResult> BuildChatHub()
        {
            // Building happens once, so a later call keeps the existing connection and the
            // handlers already registered on it.
            if (hubConnection != null)
                return ServiceRequestResult.Successful();
            var sigRResult = await GetSignalR();
            // A failed lookup leaves hubConnection null, so the next call tries the lookup again.
            if (!sigRResult.Success)
                return ServiceRequestResult.Failed("", "");

            hubConnection = new HubConnectionBuilder()
                .WithUrl(sigRResult.Result)
                .Build();
            return ServiceRequestResult.Successful();
        }

        public bool IsHubConnected()
        {
            // The null-conditional makes this false before building, and also in any state other
            // than Connected.
            return hubConnection?.State == HubConnectionState.Connected;
        }

        public async Task<ServiceRequestResult> Connect()
        {
            try
            {
                // Returns before touching the hub, so no start is attempted without internet
                // access.
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                    return ServiceRequestResult.Fatal("Failed", "Please connect to internet");
                // If the lookup fails, hubConnection stays null, StartAsync throws, and the catch
                // below returns Fatal with that exception's message.
                if (hubConnection == null) await BuildChatHub();
                await hubConnection.StartAsync();
                return ServiceRequestResult.Successful();
            }
            catch (Exception e) { return ServiceRequestResult.Fatal("Fatal", e.Message); }
        }
        public async Task<ServiceRequestResult> Disconnect()
        {
            try
            {
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                    return ServiceRequestResult.Fatal("Failed", "Please connect to internet");
                await hubConnection.StopAsync();
                return ServiceRequestResult.Successful();
            }
            catch (Exception e) { return ServiceRequestResult.Fatal("Fatal", e.Message); }
        }


        public async Task JoinChatUpdatesAsync(int appid, int chatid, int accountid)
        {
            try
            {
                // The method name and argument order must match the hub. Any exception, including
                // a call before building, is only written to the console, so the returned task
                // completes normally either way.
                await hubConnection.InvokeAsync("JoinChatUpdatesAsync", appid, chatid, accountid);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        public void AddMessage(Action<int, int> AddMesssage)
        {
            // The two ints are the hub's arguments in order. Each call adds another handler for
            // the event name rather than replacing one, and a call before building throws.
            hubConnection.On("AddMessage", AddMesssage);
        }

        public void UpdateMessage(Action<int, int> UpdateMessage)
        {
            hubConnection.On("UpdateMessage", UpdateMessage);
        }

        public void UpdateChatName(Action<int> UpdateChatName)
        {
            hubConnection.On("UpdateChatName", UpdateChatName);
        }

        public void UpdateParticipants(Action<int> UpdateParticipants)
        {
            hubConnection.On("UpdateParticipants", UpdateParticipants);
        }

        public void UpdateChatStatus(Action<int> UpdateChatStatus)
        {
            hubConnection.On("UpdateChatStatus", UpdateChatStatus);
        }

        /// <summary>
        /// Adapts the event-based WCF call to a Task. Task.Run only starts the call, and the
        /// completion handler settles tcs, so the returned task finishes when the completed event
        /// fires.
        /// </summary>
        private Task<ServiceRequestResult<string>> GetSignalR()
        {
            var tcs = new TaskCompletionSource<ServiceRequestResult<string>>();
            Task.Run(() =>
            {
              try
              {
                var serviceClient = WcfClient.Get();
                var request = new GetSignalRPathRequest()
                {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.GetSelectedBranchIdInt()
                };

                // Attached before GetSignalRPathAsync starts the call, so the handler is in place
                // when completion is raised.
                serviceClient.GetSignalRPathCompleted += (sender, e) =>
                {
                    // Check if the operation was canceled or resulted in an error
                    if (e.Error != null)
                    {
                        // An error becomes a failed result rather than an exception, so
                        // BuildChatHub sees Success as false.
                        tcs.SetResult(ServiceRequestResult<string>.Failed("Error", e.Error.ToString()));
                    }
                    else if (e.Cancelled)
                    {
                        // Cancellation instead makes awaiting callers throw TaskCanceledException,
                        // which leaves BuildChatHub and is caught as Fatal in Connect.
                        tcs.TrySetCanceled();
                    }
                    else
                    {
                        // Extract the result and set the TaskCompletionSource's result
                        tcs.SetResult(ServiceRequestResult<string>.Successful(e.Result.Path));
                    }
                };
                serviceClient.GetSignalRPathAsync(request);
              }
              catch (Exception ex)
              {
                tcs.TrySetResult(ServiceRequestResult<string>.Failed("Error", ex.ToString()));
              }
            });
            return tcs.Task;
        }
    }
}
