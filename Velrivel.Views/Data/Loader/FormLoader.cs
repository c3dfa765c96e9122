/*
 * Fetches a partner login form from the CMS service. The form type picks an app section, and the
 * first content item of that section is deserialized into a ThirdPartyForm. The service's
 * event-based call is wrapped in a TaskCompletionSource so that callers can await it. A missing
 * section, a service error, an empty result or a failed deserialization each leave Form null, so
 * HasError reports all of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Core.PCL.Serializer;
using Velrivel.Views.Models.Content;

using MobileCMSServiceReference;
using Element = Velrivel.AppLogic.Objects.Element;

namespace Velrivel.Views.Data.Loader
{
    public class ThirdPartyFormResult
    {
        public ThirdPartyForm Form { get; set; }

        public bool HasError => Form == null;
    }

    public static class FormLoader
    {
        /// <summary>
        /// Loads the partner form from the content of the app's section of that partner.
        /// </summary>
        public static Task<ThirdPartyFormResult> GetThirdPartyFormAsync(InterfaceType interfaceType, ThirdPartyFormType formType)
        {
            var tcs = new TaskCompletionSource<ThirdPartyFormResult>();
            var sectionType = GetSectionType(formType);
            var section = App.I.Config.AppSections.FirstOrDefault(s => s.SectionType == sectionType);

            if (section == null)
            {
                tcs.TrySetResult(new ThirdPartyFormResult());
                return tcs.Task;
            }

            var client = WcfClient.Get();

            // The handler is attached before the call starts, so the completion cannot be missed.
            client.GetContentItemsCompleted += (s, e) =>
            {
                var result = new ThirdPartyFormResult();

                if (!WcfClient.HasError(e.Error) && !WcfClient.HasNullResult(e.Result) && e.Result.ContentItems != null && e.Result.ContentItems.Length > 0)
                {
                    try
                    {
                        // Only the first content item is read; any further items are ignored.
                        result.Form = new ObjectSerializer().DeserializeObject<ThirdPartyForm>(e.Result.ContentItems.First().ContentObject);

                        if (result.Form != null)
                        {
                            // FormType is overwritten with the requested type, and a null element
                            // list becomes empty so that consumers can iterate without a null
                            // check.
                            result.Form.FormType = formType;

                            if (result.Form.Elements == null)
                                result.Form.Elements = new List<Element>();
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception here leaves Form unset, which turns into HasError for the
                        // caller instead of an exception.
                        System.Diagnostics.Debug.WriteLine(ex);
                    }
                }

                // TrySetResult does not throw if the task has already completed.
                tcs.TrySetResult(result);
            };

            var req = new GetContentItemsRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                SectionId = section.Id,
                ContentType = null
            };

            // A null BranchId adds an empty string to the hashed text.
            req.Hash = DataHelper.PasswordHash(req.SectionId + req.AppId + req.BranchId.ToString());

            client.GetContentItemsAsync(req);

            return tcs.Task;
        }

        static MobileCMS_DTO.ContentType GetSectionType(ThirdPartyFormType formType)
        {
            switch (formType)
            {
                case ThirdPartyFormType.Lorenzo:
                    return MobileCMS_DTO.ContentType.ThirdPartyLorenzoLogin;
                case ThirdPartyFormType.Ritu:
                    return MobileCMS_DTO.ContentType.ThirdPartyRituLogin;
                // Any other form type falls back to the Buchner login section.
                default:
                    return MobileCMS_DTO.ContentType.ThirdPartyBuchnerLogin;
            }
        }
    }
}
