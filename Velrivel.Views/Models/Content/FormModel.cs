/*
 * Loads a CMS form, lets the user fill it in and posts it back. LoadFormAsync uses a form given to
 * the constructor, or fetches the form section's content and deserializes the first item to a
 * CustomForm. It then raises change for the bound properties and the FormLoaded event. SendCommand
 * checks that every required element has a value, then posts the serialized form as a new
 * published FormPage content item. On success it shows a message and navigates on. Subclasses can
 * replace the posting and the after-send step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.AppLogic.Objects;
using Velrivel.Core.PCL;
using Velrivel.Core.PCL.Serializer;
using Velrivel.Models;

using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;
using Element = Velrivel.AppLogic.Objects.Element;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// A form of the CMS: the form (a CustomForm with its elements) is a content item of the
    /// section (or of its FormSectionId); the filled-in form is sent back as a new content item.
    /// </summary>
    public class FormModel : BaseModel
    {
        /// <summary>
        /// Content id of the form to fetch. At 0 or less no content id filter is set, and the first
        /// item of the section is used.
        /// </summary>
        private readonly int _formId;
        /// <summary>
        /// Page pushed after a successful send; when null, the form page is popped instead.
        /// </summary>
        private readonly Page _pageAfterSend;
        private readonly Action<CustomForm> _formLoaded;
        /// <summary>
        /// Blocks a second send while one runs and switches the button text.
        /// </summary>
        private bool _isSending;

        public CustomForm Form { get; private set; }

        /// <summary>
        /// Gives an empty list when there is no form, so callers can count and search without null
        /// checks.
        /// </summary>
        public List<Element> Elements => Form?.Elements ?? new List<Element>();

        public string FormTitle => string.IsNullOrEmpty(Form?.FormTitle) ? Section?.Name : Form.FormTitle;

        public bool HasForm => Form != null;

        public bool IsMultiAutograph => Elements.Count(e => e.ElementType == ElementType.Signature) > 1;

        public string SendText => _isSending ? Translation["generic_loading"] : Translation["generic_send"];

        public Command SendCommand { get; }

        public event EventHandler FormLoaded;

        public FormModel(AppSection section) : this(section, 0, null, null)
        {
        }

        public FormModel(AppSection section, int formId, Page pageAfterSend, Action<CustomForm> formLoaded)
        {
            Section = section;
            NavTitle = section?.Name;

            _formId = formId;
            _pageAfterSend = pageAfterSend;
            _formLoaded = formLoaded;

            SendCommand = new Command(async () => await SendAsync());
        }

        /// <summary>
        /// A form that is already at hand (not loaded from the section).
        /// </summary>
        protected FormModel(AppSection section, CustomForm form) : this(section, 0, null, null)
        {
            Form = form;

            if (Form != null && Form.Elements == null)
                Form.Elements = new List<Element>();
        }

        public async Task LoadFormAsync()
        {
            IsLoading = true;

            // A form set by the protected constructor is kept; only a missing form is fetched.
            Form = Form ?? await FetchFormAsync();

            if (Form != null)
                _formLoaded?.Invoke(Form);

            IsLoading = false;

            OnPropertyChanged(nameof(Form));
            OnPropertyChanged(nameof(Elements));
            OnPropertyChanged(nameof(FormTitle));
            OnPropertyChanged(nameof(HasForm));

            // Raised after the change notifications, also when no form was found (HasForm is then
            // false).
            FormLoaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Puts the signature in the form's (first) signature element, or adds one when the form has none.
        /// </summary>
        public void SetSignature(Element signature)
        {
            // With no form, Form?. skips the add, and the data goes only to the new element.
            var element = Elements.FirstOrDefault(e => e.ElementType == ElementType.Signature);

            if (element == null)
            {
                element = new Element(ElementType.Signature, signature.Id, signature.PlaceholderText);
                Form?.Elements.Add(element);
            }

            element.Data = signature.Data;
        }

        /// <summary>
        /// Puts the signature in the first signature element that has none yet.
        /// </summary>
        public void AddSignature(Element signature)
        {
            var element = Elements.FirstOrDefault(e => e.ElementType == ElementType.Signature && e.Data == null);

            if (element == null)
            {
                // The new id is the signature id with the element count appended, e.g. id sign
                // with 3 elements gives sign_3, so each added signature gets its own id.
                element = new Element(ElementType.Signature, signature.Id + "_" + Elements.Count, signature.PlaceholderText);
                Form?.Elements.Add(element);
            }

            element.Data = signature.Data;
        }

        public bool IsComplete()
        {
            // Signatures, image uploads and media count as filled when Data is set; every other
            // required element needs a non-blank InputValue. A form with no required elements is
            // complete.
            return Elements.Where(e => e.Required).All(e =>
                e.ElementType == ElementType.Signature || e.ElementType == ElementType.ImageUpload || e.ElementType == ElementType.Media
                    ? e.Data != null
                    : !string.IsNullOrWhiteSpace(e.InputValue));
        }

        private async Task SendAsync()
        {
            // A tap with no form, or a second tap during a send, does nothing.
            if (Form == null || _isSending)
                return;

            if (!IsComplete())
            {
                await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["login_missingmessage"], Translation["generic_ok"]);
                return;
            }

            // The flag and its notification switch the button to the loading text for the duration
            // of the post.
            _isSending = true;
            OnPropertyChanged(nameof(SendText));

            var success = await PostFormAsync();

            _isSending = false;
            OnPropertyChanged(nameof(SendText));

            if (!success)
            {
                await Application.Current.MainPage.DisplayAlert(Translation["generic_error"], Translation["pi_error_data"], Translation["generic_ok"]);
                return;
            }

            await OnSentAsync();
        }

        protected virtual async Task OnSentAsync()
        {
            await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["form_sent"], Translation["generic_ok"]);

            if (_pageAfterSend != null)
                await Navigation.PushAsync(_pageAfterSend);
            else
                await Navigation.PopAsync();
        }

        /// <summary>
        /// When FormSectionId is set it names the section that holds the form; otherwise the
        /// section's own id is used, for both fetching and posting.
        /// </summary>
        private string FormSectionId => string.IsNullOrEmpty(Section.FormSectionId) ? Section.Id : Section.FormSectionId;

        private Task<CustomForm> FetchFormAsync()
        {
            var tcs = new TaskCompletionSource<CustomForm>();
            var client = WcfClient.Get();

            client.GetContentItemsCompleted += (s, e) =>
            {
                // Any error, a null result or an empty list completes the task with null instead
                // of throwing.
                if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result) || e.Result.ContentItems == null || e.Result.ContentItems.Length == 0)
                {
                    tcs.TrySetResult(null);
                    return;
                }

                try
                {
                    var content = e.Result.ContentItems.First();
                    var form = new ObjectSerializer().DeserializeObject<CustomForm>(content.ContentObject);

                    // Elements is never left null, as in the protected constructor.
                    if (form != null && form.Elements == null)
                        form.Elements = new List<Element>();

                    tcs.TrySetResult(form);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex);
                    tcs.TrySetResult(null);
                }
            };

            // Shared sections fetch from the shared app with no branch; others use the app's own
            // id and the selected branch.
            var req = new GetContentItemsRequest
            {
                AppId = Section.IsShared ? Section.SharedAppId : App.I.Config.AppId,
                BranchId = Section.IsShared ? null : App.BranchData.GetSelectedBranchIdInt(),
                SectionId = FormSectionId,
                ContentType = null
            };

            if (_formId > 0)
                req.ContentIds = new[] { _formId };

            // The hash is built from the section id, app id and branch id, joined as text in that
            // order.
            req.Hash = DataHelper.PasswordHash(req.SectionId + req.AppId + req.BranchId.ToString());

            client.GetContentItemsAsync(req);

            return tcs.Task;
        }

        protected virtual Task<bool> PostFormAsync()
        {
            var tcs = new TaskCompletionSource<bool>();
            var client = WcfClient.Get();

            client.AddContentItemCompleted += (s, e) =>
            {
                // Success needs both no error and a true result from the service.
                tcs.TrySetResult(!WcfClient.HasError(e.Error) && e.Result);
            };

            // The whole form, with the user's input, is serialized into ContentObject and stored
            // under the form section, dated now in UTC.
            var content = new MobileCMSServiceReference.Content
            {
                ContentObject = new ObjectSerializer().SerializeObject(Form),
                AppId = Section.AppId,
                SectionId = FormSectionId,
                ContentStatus = (int)MobileCMS_DTO.ContentStatus.Published,
                ContentType = (int)MobileCMS_DTO.ContentType.FormPage,
                PublishDate = DateTime.UtcNow,
                AddDate = DateTime.UtcNow
            };

            var request = new AddContentItemRequest
            {
                AppId = Section.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                Item = content
            };

            // This hash covers only the app id.
            request.Hash = DataHelper.PasswordHash(request.AppId.ToString());

            client.AddContentItemAsync(request);

            return tcs.Task;
        }
    }
}
