/*
 * Empty view model for the content manager help page: it carries no data or service calls, only
 * the change-notification plumbing that raises PropertyChanged when a listener is attached.
 */
using System;
using System.ComponentModel;
using Velrivel.Core.PCL;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms.DataModels_ContentManager
{
	public class ContentManagerHelpModel : MainDataModel, INotifyPropertyChanged
	{
	

		#region constructor
		// ---------------------------------------------------------------
		public ContentManagerHelpModel ()
		{
		}
		#endregion

		#region NotifyPropertyChanged
		// ---------------------------------------------------------------
		public event PropertyChangedEventHandler PropertyChanged;

		private void NotifyPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
}
