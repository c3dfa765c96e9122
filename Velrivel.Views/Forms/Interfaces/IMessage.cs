/*
 * Contract with two ways to show a popup text message, Alert and AlertLong.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Forms.Interfaces {
	public interface IMessage {
		void Alert(string Message);
		void AlertLong(string Message);
	}
}
