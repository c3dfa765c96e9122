/*
 * Sends insurance-related requests to the WCF service from WcfClient.Get and returns each reply to
 * the caller, either through a callback or through a Task. Each request method follows the same
 * order: attach a completion handler, build a request, optionally sign it with a hash, then start
 * the async call. The request carries the app id, the selected branch, the stored third-party
 * client id and the backend type chosen by GetInterfaceType. Service errors and null results
 * become null, except in GetAssuranceRelations, which substitutes an empty result.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;

namespace Velrivel.Views.Data.Loader
{
    /// <summary>
    /// Holds no fields, so every method reads its inputs from App settings and local storage at the
    /// moment it is called.
    /// </summary>
    public static class InsuranceLoader
    {
        /// <summary>
        /// Fetches one document by id and passes it to action, or passes null when the service
        /// reports an error or returns no result.
        /// </summary>
        public static void GetAssuranceDocument(Action<GetAssuranceDocumentResult> action, string documentId)
        {
            var webservice = WcfClient.Get();

            webservice.GetAssuranceDocumentCompleted += (sender, e) =>
            {
                // Both failure kinds collapse into the same null, so callers cannot tell a
                // transport error from an empty reply.
                if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                {
                    action(null);
                    return;
                }

                action(e.Result);
            };

            // All values are read at call time, so a branch selection made before this call is
            // reflected in the request.
            var request = new GetAssuranceDocumentRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                ClientId = App.LocalData.GetString(LocalData.THIRDPARTY_CLIENTID),
                ThirdPartyType = GetInterfaceType(),
                DocumentId = documentId
            };

            // The hash input is plain string concatenation in this exact order. For ThirdPartyType
            // CCS, ClientId "C1", DocumentId "D9", AppId 12 and BranchId 3 it is "CCSC1D9123".
            // Swapping any two parts gives a different input.
            request.Hash = DataHelper.PasswordHash(request.ThirdPartyType.ToString()
                                                   + request.ClientId
                                                   + request.DocumentId
                                                   + request.AppId
                                                   + request.BranchId
            );

            // Only starts the call, and the result reaches action solely through the handler
            // attached above.
            webservice.GetAssuranceDocumentAsync(request);
        }

        /// <summary>
        /// Loads the client's insurance policies with the same null-on-failure callback contract as
        /// GetAssuranceDocument.
        /// </summary>
        public static void GetAssurancePolicies(Action<GetInsurancePoliciesResult> action)
        {
            var webservice = WcfClient.Get();

            webservice.GetInsurancePoliciesCompleted += (sender, e) =>
            {
                if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                {
                    action(null);
                    return;
                }

                // Reached only when neither check failed, so e.Result is handed on unchanged.
                action(e.Result);
            };

            var request = new GetInsurancePoliciesRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                ClientId = App.LocalData.GetString(LocalData.THIRDPARTY_CLIENTID),
                ThirdPartyType = GetInterfaceType()
            };

            // Same layout as the single-document hash but without a DocumentId, so the values used
            // above give "CCSC1123".
            request.Hash = DataHelper.PasswordHash(request.ThirdPartyType.ToString()
                                                   + request.ClientId
                                                   + request.AppId
                                                   + request.BranchId);

            webservice.GetInsurancePoliciesAsync(request);
        }

        /// <summary>
        /// Lists the client's documents, building the request and hash exactly as
        /// GetAssurancePolicies does.
        /// </summary>
        public static void GetAssuranceDocuments(Action<GetAssuranceDocumentsResult> action)
        {
            var webservice = WcfClient.Get();

            webservice.GetAssuranceDocumentsCompleted += (sender, e) =>
            {
                if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                {
                    action(null);
                    return;
                }

                action(e.Result);
            };

            var request = new GetAssuranceDocumentsRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                ClientId = App.LocalData.GetString(LocalData.THIRDPARTY_CLIENTID),
                ThirdPartyType = GetInterfaceType()
            };

            request.Hash = DataHelper.PasswordHash(request.ThirdPartyType.ToString()
                                                   + request.ClientId
                                                   + request.AppId
                                                   + request.BranchId);

            webservice.GetAssuranceDocumentsAsync(request);
        }

        /// <summary>
        /// Task-based variant whose returned task completes when the service replies. On failure it
        /// completes with a result whose Relations is an empty array rather than with null.
        /// </summary>
        public static Task<GetAssuranceRelationsResult> GetAssuranceRelations()
        {
            var webservice = WcfClient.Get();
            var completion = new TaskCompletionSource<GetAssuranceRelationsResult>();

            webservice.GetAssuranceRelationsCompleted += (sender, e) =>
            {
                if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                {
                    // The empty array lets callers iterate Relations without a null check, but the
                    // error itself is not passed on.
                    completion.SetResult(new GetAssuranceRelationsResult { Relations = new AssurancePersonalInfo[0] });
                    return;
                }

                completion.SetResult(e.Result);
            };

            var request = new GetAssuranceRelationsRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                ClientId = App.LocalData.GetString(LocalData.THIRDPARTY_CLIENTID),
                ThirdPartyType = GetInterfaceType()
            };

            request.Hash = DataHelper.PasswordHash(request.ThirdPartyType.ToString()
                                                   + request.ClientId
                                                   + request.AppId
                                                   + request.BranchId);

            webservice.GetAssuranceRelationsAsync(request);
            // Returned before the reply arrives, so awaiting it waits for the completion handler
            // above.
            return completion.Task;
        }

        /// <summary>
        /// Fetches the client's personal details with the same callback contract and hash layout as
        /// the other list calls.
        /// </summary>
        public static void GetAssurancePersonalInfo(Action<GetAssurancePersonalInfoResult> action)
        {
            var webservice = WcfClient.Get();

            webservice.GetAssurancePersonalInfoCompleted += (sender, e) =>
            {
                if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                {
                    action(null);
                    return;
                }

                action(e.Result);
            };

            var request = new GetAssurancePersonalInfoRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                ClientId = App.LocalData.GetString(LocalData.THIRDPARTY_CLIENTID),
                ThirdPartyType = GetInterfaceType()
            };

            request.Hash = DataHelper.PasswordHash(request.ThirdPartyType.ToString()
                                                   + request.ClientId
                                                   + request.AppId
                                                   + request.BranchId);

            webservice.GetAssurancePersonalInfoAsync(request);
        }

        /// <summary>
        /// Task-based lookup of one product's details. The task result is null on an error or an
        /// empty reply, so callers must check it after awaiting.
        /// </summary>
        public static Task<GetInsuranceProductDetailsResult> GetProductAsync(int productId)
        {
            var tcs = new TaskCompletionSource<GetInsuranceProductDetailsResult>();
            var webservice = WcfClient.Get();
            webservice.GetInsuranceProductDetailsCompleted += (sender, e) =>
            {
                if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                {
                    // SetResult(null) completes the task normally, so awaiting it does not throw
                    // on a service error.
                    tcs.SetResult(null);
                    return;
                }

                tcs.SetResult(e.Result);
            };

            // ProductId is the only per-call input, and unlike the callback-based methods above,
            // no Hash is set on this request.
            var request = new GetInsuranceProductDetailsRequest()
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                ClientId = App.LocalData.GetString(LocalData.THIRDPARTY_CLIENTID),
                ThirdPartyType = GetInterfaceType(),
                ProductId = productId
            };

            webservice.GetInsuranceProductDetailsAsync(request);
            return tcs.Task;
        }

        /// <summary>
        /// Uses the same null-on-failure Task contract as GetProductAsync and takes no per-call
        /// input.
        /// </summary>
        public static Task<GetAssurancePartsListResult> GetAssurancePartsListAsync()
        {
            var tcs = new TaskCompletionSource<GetAssurancePartsListResult>();
            var webservice = WcfClient.Get();
            webservice.GetAssurancePartsListCompleted += (sender, e) =>
            {
                if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                    tcs.SetResult(null);
                else
                    tcs.SetResult(e.Result);
            };

            var request = new GetAssurancePartsListRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                ClientId = App.LocalData.GetString(LocalData.THIRDPARTY_CLIENTID),
                ThirdPartyType = GetInterfaceType()
            };

            webservice.GetAssurancePartsListAsync(request);
            return tcs.Task;
        }

        /// <summary>
        /// Copies file, fileName and partId unchanged into the request. The task result is null if
        /// the upload call fails or returns nothing.
        /// </summary>
        public static Task<UploadAssurancePartResult> UploadAssurancePartAsync(string file, string fileName, int partId)
        {
            var tcs = new TaskCompletionSource<UploadAssurancePartResult>();
            var webservice = WcfClient.Get();
            webservice.UploadAssurancePartCompleted += (sender, e) =>
            {
                if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                {
                    tcs.SetResult(null);
                    return;
                }

                tcs.SetResult(e.Result);
            };

            var request = new UploadAssurancePartRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                ClientId = App.LocalData.GetString(LocalData.THIRDPARTY_CLIENTID),
                ThirdPartyType = GetInterfaceType(),
                File = file,
                Filename = fileName,
                PartId = partId
            };

            webservice.UploadAssurancePartAsync(request);
            return tcs.Task;
        }

        /// <summary>
        /// Task that yields the client's invoices, or null on failure.
        /// </summary>
        public static Task<GetAssuranceInvoicesResult> GetAssuranceInvoicesAsync()
        {
            var tcs = new TaskCompletionSource<GetAssuranceInvoicesResult>();
            var webservice = WcfClient.Get();
            webservice.GetAssuranceInvoicesCompleted += (sender, e) =>
            {
                if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                {
                    tcs.SetResult(null);
                    return;
                }

                tcs.SetResult(e.Result);
            };

            var request = new GetAssuranceInvoicesRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                ClientId = App.LocalData.GetString(LocalData.THIRDPARTY_CLIENTID),
                ThirdPartyType = GetInterfaceType()
            };

            webservice.GetAssuranceInvoicesAsync(request);
            return tcs.Task;
        }

        /// <summary>
        /// Task that yields the client's contact info, or null on failure.
        /// </summary>
        public static Task<GetAssuranceContactInfoResult> GetAssuranceContactInfoAsync()
        {
            var tcs = new TaskCompletionSource<GetAssuranceContactInfoResult>();
            var webservice = WcfClient.Get();
            webservice.GetAssuranceContactInfoCompleted += (sender, e) =>
            {
                if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                {
                    tcs.SetResult(null);
                    return;
                }

                tcs.SetResult(e.Result);
            };

            var request = new GetAssuranceContactInfoRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                ClientId = App.LocalData.GetString(LocalData.THIRDPARTY_CLIENTID),
                ThirdPartyType = GetInterfaceType()
            };

            webservice.GetAssuranceContactInfoAsync(request);
            return tcs.Task;
        }
        
        /// <summary>
        /// Task that yields the client's insurance claims, or null on failure.
        /// </summary>
        public static Task<GetInsuranceClaimsResult> GetInsuranceClaimsAsync()
        {
            var tcs = new TaskCompletionSource<GetInsuranceClaimsResult>();
            var webservice = WcfClient.Get();
            webservice.GetInsuranceClaimsCompleted += (sender, e) =>
            {
                if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                {
                    tcs.SetResult(null);
                    return;
                }

                tcs.SetResult(e.Result);
            };

            var request = new GetInsuranceClaimsRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                ClientId = App.LocalData.GetString(LocalData.THIRDPARTY_CLIENTID),
                ThirdPartyType = GetInterfaceType()
            };

            webservice.GetInsuranceClaimsAsync(request);
            return tcs.Task;
        }

        /// <summary>
        /// Picks the backend by testing app flags in a fixed order and returning on the first true
        /// one, so precedence runs CCS, Anva, AnvaPelmeza, Unit4, FasterForward. With both
        /// CCSAssurance and Unit4Assurance on, the result is CCS. Every request above calls this,
        /// so changing a flag changes the backend used by the next call.
        /// </summary>
        public static InterfaceType GetInterfaceType(AppSection section = null)
        {
            if (App.Logic.GetBoolValue("CCSAssurance"))
                return InterfaceType.CCS;
            else if (App.Logic.GetBoolValue("AnvaObderioAssurance"))
                return InterfaceType.Anva;
            else if (App.Logic.GetBoolValue("AnvaPelmezaAssurance"))
                return InterfaceType.AnvaPelmeza;
            else if (App.Logic.GetBoolValue("Unit4Assurance"))
                return InterfaceType.Unit4;
            else if (App.Logic.GetBoolValue("FasterForwardAssurance"))
                return InterfaceType.FasterForward;

            // Fallback when none of the flags is set.
            return InterfaceType.Prisator;
        }

        /// <summary>
        /// Maps the backend chosen by GetInterfaceType onto the ThirdPartyDataType member of the
        /// same name.
        /// </summary>
        public static ThirdPartyDataType GetThirdPartyType()
        {
            var interfaceType = GetInterfaceType();
            switch (interfaceType)
            {
                case InterfaceType.CCS:
                    return ThirdPartyDataType.CCS;
                case InterfaceType.Anva:
                    return ThirdPartyDataType.Anva;
                case InterfaceType.AnvaPelmeza:
                    return ThirdPartyDataType.AnvaPelmeza;
                case InterfaceType.Unit4:
                    return ThirdPartyDataType.Unit4;
                case InterfaceType.FasterForward:
                    return ThirdPartyDataType.FasterForward;
                    // Prisator, and any other value, has no counterpart here and maps to None.
                    default:
                    return ThirdPartyDataType.None;
            }         
        }
    }
}
