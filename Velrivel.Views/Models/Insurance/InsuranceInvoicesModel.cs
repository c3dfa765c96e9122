/*
 * Loads the user's insurance invoices and shows them as a flat list, one item per invoice. Each
 * invoice is turned into a ContentItem whose title, subtitle and Val fields carry its formatted
 * date, status and amounts. Selecting an item opens the matching detail page.
 */
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Logic;
using MobileCMSServiceReference;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Insurance
{
    public class InsuranceInvoicesModel : ContentItemsModel
    {
        private readonly AppSection _section;
        private GetAssuranceInvoicesResult _invoicesResult;

        public InsuranceInvoicesModel(AppSection section) : base(section)
        {
            _section = section;
        }

        /// <summary>
        /// The loader result is kept in _invoicesResult, because ConvertData reads that field.
        /// Null, a null list and an empty list all show the no-data state.
        /// </summary>
        public override async void LoadContent()
        {
            GetAssuranceInvoicesResult result = await InsuranceLoader.GetAssuranceInvoicesAsync();
            _invoicesResult = result;

            if (_invoicesResult == null || _invoicesResult.Invoices == null || !_invoicesResult.Invoices.Any())
            {
                SetNoData();
                return;
            }
            // No sorting or grouping happens here, so items keep the order in which the loader
            // returned them.
            Items = ConvertData();
                

            OnPropertyChanged(nameof(Items));
           
            ItemTemplate = (DataTemplate)Resources["InsuranceInvoiceTemplate1"];            
            OnPropertyChanged(nameof(ItemTemplate));
            
        }

        public override async void ItemSelected(object item)
        {
            Page page = PageFactory.GetDetailPage(Section, item as ContentItem);
            await Navigation.PushAsync(page);
        }

        private List<ContentItem> ConvertData()
        {
             List<ContentItem> data = new List<ContentItem>();
            // Fill content items category and with articles
            if (_invoicesResult != null && _invoicesResult.Invoices != null && _invoicesResult.Invoices.Any())
                data = _invoicesResult.Invoices.Select((i)=>InvoiceToContentItem(i)).ToList();

                
            return data;
        }

        /// <summary>
        /// Amounts use the nl-NL currency format, which gives a euro sign and a comma as the
        /// decimal separator. Dates use dd-MM-yyyy with the invariant culture.
        /// </summary>
        private ContentItem InvoiceToContentItem(AssuranceInvoice invoice)
        {
            CultureInfo nlNL = new CultureInfo("nl-NL");

            // A missing invoice date becomes an empty string. The default title is then just the
            // translated "invoice" word followed by a space.
            string dateString = invoice.InvoiceDate?.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture) ?? String.Empty;
            string invoiceDescription = $"{Translation["insurance_invoice"]} {dateString}";
            // With a description, the title becomes "description | date", or the bare description
            // when there is no date.
            if (!String.IsNullOrWhiteSpace(invoice.Description))
            {
                invoiceDescription = invoice.InvoiceDate != null ? $"{invoice.Description} | {dateString}" : invoice.Description;
            }
                

            // Each missing amount shows the translated "unknown" text instead of a number.
            string totalAmountString = invoice.TotalAmount != null ? ((decimal)invoice.TotalAmount).ToString("c",nlNL) : Translation["generic_unknown"];
            string totalBeforTaxAmountString = invoice.Amount != null ? ((decimal)invoice.Amount).ToString("c",nlNL) : Translation["generic_unknown"];
            string taxAmountString = invoice.TaxAmount != null ? ((decimal)invoice.TaxAmount).ToString("c",nlNL) : Translation["generic_unknown"];

            string status = invoice.Status;
            // The total is appended to the status only when it is known, giving "status | total".
            if (invoice.TotalAmount != null)
                status = $"{invoice.Status} | {totalAmountString}";

            // The tax and before-tax fields are flagged for display only when a positive tax
            // amount exists. A zero or null tax hides them.
            bool showExtraFields = invoice.TaxAmount != null && invoice.TaxAmount > 0;

            // Val1 falls back to the built title when there is no description, and Val7 falls back
            // to "-" when there is no due date.
            return new ContentItem {
                DataId = invoice.Id,
                Title = invoiceDescription,
                SubTitle = status,
                Val1 = String.IsNullOrWhiteSpace(invoice.Description) ? invoiceDescription : invoice.Description,
                Val2 = dateString,
                Val3 = invoice.Status ,
                Val4 = totalBeforTaxAmountString,
                Val5 = taxAmountString,
                Val6 = totalAmountString,
                Val7 = invoice.DueDate?.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture) ?? "-",
                Bool1 =  showExtraFields
            };
        }
    }
}
