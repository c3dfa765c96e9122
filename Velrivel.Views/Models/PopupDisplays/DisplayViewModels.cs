/*
 * View models of the popup dialogs of PopupService. Each closes its popup when the user answers
 * and completes PopupDismissed with the answer.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Mopups.Services;
using Velrivel.Models;
using Velrivel.Views.Interfaces;

namespace Velrivel.Views.Models.PopupDisplays
{
    public class DisplayViewModel : BaseModel
    {
        /// <summary>
        /// Completes at most once; every await of PopupDismissed shares this one task.
        /// </summary>
        readonly TaskCompletionSource<DisplayResponse> _dismissed = new TaskCompletionSource<DisplayResponse>();

        public string Title { get; set; }
        public string Message { get; set; }
        public string Cancel { get; set; }

        public Task<DisplayResponse> PopupDismissed
        {
            get { return _dismissed.Task; }
        }

        public DisplayViewModel(string title, string message, string cancel)
        {
            Title = title;
            Message = message;
            Cancel = cancel;
        }

        /// <summary>
        /// Closes the popup on top and hands the answer to the waiting caller; a second answer is
        /// ignored.
        /// </summary>
        protected async void Close(bool isSuccess, string value = null)
        {
            // Once an answer is recorded, later taps neither pop another popup nor change the
            // result.
            if (_dismissed.Task.IsCompleted)
                return;

            // Pops whatever popup is on top of the stack, and only if one is open.
            if (MopupService.Instance.PopupStack.Count > 0)
                await MopupService.Instance.PopAsync();

            // TrySetResult returns false instead of throwing if the task is already completed.
            _dismissed.TrySetResult(new DisplayResponse { IsSuccess = isSuccess, ResponseValue = value });
        }
    }

    public class OkDisplayViewModel : DisplayViewModel
    {
        public OkDisplayViewModel(string title, string message, string cancel) : base(title, message, cancel)
        {
        }

        /// <summary>
        /// The only button here reports success, even though it is bound as the cancel action.
        /// </summary>
        public Command CancelCommand
        {
            // Each read builds a new Command; it holds no state.
            get { return new Command(() => Close(true)); }
        }
    }

    public class ConfirmDisplayViewModel : DisplayViewModel
    {
        public string Confirm { get; set; }

        public ConfirmDisplayViewModel(string title, string message, string cancel, string confirm) : base(title, message, cancel)
        {
            Confirm = confirm;
        }

        public Command CancelResultCommand
        {
            // Reports IsSuccess false with no value.
            get { return new Command(() => Close(false)); }
        }

        public Command ConfirmCommand
        {
            // Reports IsSuccess true with no value; the caller reads only the flag.
            get { return new Command(() => Close(true)); }
        }
    }

    public class ActionSheetDisplayViewModel : DisplayViewModel
    {
        string _selectedContent;

        public List<string> List { get; set; }

        /// <summary>
        /// Choosing an option answers the popup with that option.
        /// </summary>
        public string SelectedContent
        {
            get { return _selectedContent; }
            set
            {
                _selectedContent = value;
                OnPropertyChanged(nameof(SelectedContent));
                // Clearing the selection to null does not close the popup; any other choice
                // answers with that text.
                if (value != null)
                    Close(true, value);
            }
        }

        /// <summary>
        /// An action sheet has no message, so the base gets null.
        /// </summary>
        public ActionSheetDisplayViewModel(string title, string cancel, List<string> list) : base(title, null, cancel)
        {
            List = list;
        }

        public Command CancelCommand
        {
            // Cancelling an action sheet yields IsSuccess false and a null value.
            get { return new Command(() => Close(false)); }
        }
    }

    public class PromptDisplayViewModel : DisplayViewModel
    {
        string _promptText;
        string _errorText;

        public string Confirm { get; set; }

        public string PromptText
        {
            get { return _promptText; }
            set
            {
                _promptText = value;
                OnPropertyChanged(nameof(PromptText));
            }
        }

        public string ErrorText
        {
            get { return _errorText; }
            set
            {
                // Set only by the confirm check; typing does not clear it.
                _errorText = value;
                OnPropertyChanged(nameof(ErrorText));
            }
        }

        public PromptDisplayViewModel(string title, string message, string cancel, string confirm) : base(title, message, cancel)
        {
            Confirm = confirm;
        }

        public Command CancelResultCommand
        {
            get { return new Command(() => Close(false)); }
        }

        /// <summary>
        /// An empty answer is not taken: the popup stays and shows why.
        /// </summary>
        public Command ConfirmResultCommand
        {
            get
            {
                return new Command(() =>
                {
                    // Null, empty or whitespace-only text is rejected, and the popup stays open
                    // with the required-field text.
                    if (string.IsNullOrWhiteSpace(PromptText))
                    {
                        ErrorText = Translation["generic_required_field"];
                        return;
                    }

                    // The answer is the text as typed, with no trimming.
                    Close(true, PromptText);
                });
            }
        }
    }

    public class ProgressDisplayViewModel : DisplayViewModel
    {
        string _feedbackText;

        /// <summary>
        /// What the work in progress is doing now; the caller updates it.
        /// </summary>
        public string FeedbackText
        {
            get { return _feedbackText; }
            set
            {
                _feedbackText = value;
                OnPropertyChanged(nameof(FeedbackText));
            }
        }

        public ProgressDisplayViewModel(string title, string message, string cancel) : base(title, message, cancel)
        {
            // Starts out showing the message until the caller reports progress.
            FeedbackText = message;
        }

        public Command CancelCommand
        {
            // Only closes the popup and reports false; this model does not stop the work itself.
            get { return new Command(() => Close(false)); }
        }
    }
}
