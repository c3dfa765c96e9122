/*
 * Requests the payment issuer list through the PaymentGetIssuersIdeal service call. On a non-empty
 * result it stores the issuers in Items, raises a change notice for bindings and passes the same
 * list to the caller's callback.
 */
namespace Velrivel.Views.Models.Generic
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Velrivel.AppLogic.Base;
    using Velrivel.AppLogic;
    using Velrivel.Models;
    using Velrivel.Core.PCL;
    using Velrivel.Views.Data.Loader;
    using MobileCMSServiceReference;
    using Microsoft.Maui.Controls;

    /// <summary>
    /// Payment issuers model
    /// </summary>
    public class PaymentIssuersModel : BaseModel
    {
        /// <summary>
        /// Gets or sets the items.
        /// </summary>
        /// <value>
        /// The items.
        /// </value>
        public List<Issuer> Items { get; set; }

        public PaymentIssuersModel() : base()
        {
        }

        /// <summary>
        /// Gets the issuers.
        /// </summary>
        /// <param name="callBack">The call back.</param>
        public void GetIssuers(Action<List<Issuer>> callBack)
        {
            var client = WcfClient.Get();
            // The handler is attached before the asynchronous call starts, so the completion event
            // is not raised before a listener exists.
            client.PaymentGetIssuersIdealCompleted += (sender, e) =>
            {
                // When Result is null, the lifted comparison null > 0 is false, so neither Items
                // nor the callback is touched; an empty issuer array has the same effect.
                if (e.Result?.Issuers.Length > 0)
                {
                    Items = e.Result.Issuers.ToList();
                    OnPropertyChanged(nameof(Items));
                    callBack(Items);
                }
            };

            var request = new PaymentIssuersRequest
            {
                AppId = App.I.Config.AppId
            };

            // The hash is computed from the text form of AppId, so it must be set after AppId.
            request.Hash = DataHelper.PasswordHash(request.AppId.ToString()); ;

            client.PaymentGetIssuersIdealAsync(request);
        }
    }
}
