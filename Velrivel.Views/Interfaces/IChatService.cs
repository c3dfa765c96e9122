/*
 * Builds and manages a real-time chat hub connection and the subscriptions to one chat's updates.
 * Callers build the hub, connect and join a chat. They then register callbacks that receive the
 * ids carried by each added or updated message, rename, participant change or status change.
 */
using Velrivel.Views.Implementations;
using System;
using System.Threading.Tasks;

namespace Velrivel.Views.Interfaces
{
	public interface IChatService
	{
		Task<ServiceRequestResult> BuildChatHub();
		bool IsHubConnected();
		Task<ServiceRequestResult> Connect();
		Task<ServiceRequestResult> Disconnect();

		Task JoinChatUpdatesAsync(int appid, int chatid, int accountid);
		/// <summary>
		/// The callback takes two ints from the hub for each new message.
		/// </summary>
		void AddMessage(Action<int, int> AddMesssage);
		void UpdateMessage(Action<int, int> UpdateMessage);
		void UpdateChatName(Action<int> UpdateChatName);
		void UpdateParticipants(Action<int> UpdateParticipants);
		void UpdateChatStatus(Action<int> UpdateChatStatus);
	}

}
