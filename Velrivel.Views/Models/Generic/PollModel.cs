/*
 * Holds one poll's name, question, description, id and answer options. It sends the chosen answer
 * by its position in Options and asks the user whether to be reminded before leaving the poll
 * page.
 */
using System;
using System.Collections.Generic;
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Generic
{
	public class PollModel : BaseModel
	{
        private string _name;
        private string _description;
        private string _pollid;
        private string _question;
		private List<string> _options;

        public PollModel()
        {
            _options = new List<string>();
        }

        public void SendPoll(string option)
        {
            // The answer is sent as a position: with Options ["Yes", "No"], choosing "No" gives 1.
            // A value not in Options gives -1, which is passed on as is.
            var optionnr = this._options.IndexOf(option);
            // PollId must be numeric text: null converts to 0 and non-numeric text throws
            // FormatException.
            PollLoader.SendPollAnswer(Convert.ToInt32(_pollid), optionnr);
            Navigation.PopAsync();
        }


        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public string Question
        {
            get
            {
                return this._question;
            }
            set
            {
                this._question = value;
			}
		}

		public string Description
		{
			get
			{
				return this._description;
			}
			set
			{
                this._description = value;
			}
		}

		public string PollId
		{
			get
			{
				return this._pollid;
			}
			set
			{
                this._pollid = value;
			}
		}

		public List<string> Options
		{
			get
			{
				return this._options;
			}
			set
			{
                this._options = value;
			}
        }


        /// <summary>
        /// Each read of GoBack builds a new Command instance.
        /// </summary>
        public override Command GoBack => new Command(ExecuteGoBack);

        private async void ExecuteGoBack(object obj)
        {
            // Yes returns true and No returns false.
            var result = await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(string.Empty, Translation["poll_reminder"], Translation["generic_yes"], Translation["generic_no"]);
            if (!result)
            {
                // Answering No stores a per-poll flag; for PollId "12" the key is "skip_poll_12".
                // The page is popped in both cases.
                App.LocalData.SetBool($"skip_poll_{PollId}", true);
            }

            await Navigation.PopAsync();
        }
	}
}
