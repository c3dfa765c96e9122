/*
 * Loads the user's insurance documents through InsuranceLoader and turns each one into a
 * ContentItem holding its description, file name and id. When data arrives the items are shown
 * with a template from the resources, and a missing or empty result switches the model to its
 * no-data state instead. Selecting an item fetches that document by the id kept in Val2, saves its
 * bytes under "exports" through the IFile service and opens the saved file. A translated alert is
 * posted to the main thread when the fetch returns no blob or saving or opening throws. A small
 * wrapper class exposes a person's extra detail pairs for binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Insurance
{
    public class InsuranceDocumentsModel : ContentItemsModel
    {
        private readonly AppSection _section;
        private GetAssuranceDocumentsResult _documentsData;

        public InsuranceDocumentsModel(AppSection section) : base(section)
        {
            _section = section;
        }

        public override void LoadContent()
        {
            InsuranceLoader.GetAssuranceDocuments(list =>
            {
                // The result is kept in the field because ConvertData reads it from there rather
                // than taking a parameter.
                _documentsData = list;
                // A null result, a null list and an empty list all lead to the same no-data state.
                if (_documentsData == null || _documentsData.Documents == null || _documentsData.Documents.Count() == 0)
                {
                    this.SetNoData();
                }
                else
                {
                    Items = ConvertData();
                    // Items and ItemTemplate are replaced rather than mutated, so each needs its
                    // own change notification for bound views to refresh.
                    this.OnPropertyChanged("Items");

                    this.ItemTemplate = (DataTemplate)this.Resources["InsuranceDocumentTemplate1"];
                    this.OnPropertyChanged("ItemTemplate");
                }
            });
        }

        public override void ItemSelected(object item)
        {
            var content = item as ContentItem;

            // IsLoading is cleared at the end of the callback on every path, including both
            // failure alerts.
            this.IsLoading = true;
            InsuranceLoader.GetAssuranceDocument(result =>
            {
                if (result != null && result.Document != null && result.Document.Blob != null)
                {
                    try
                    {
                        var file = DependencyService.Get<IFile>();
                        var path = file.SaveFile(result.Document.FileName, result.Document.Blob, "exports");
                        file.OpenFile(path);
                    }
                    catch (Exception)
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["insurancepolicydocument_failed"], Translation["generic_ok"]);
                        });
                    }
                }                
                else
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["insurancepolicydocument_failed"], Translation["generic_ok"]);
                    });
                }

                this.IsLoading = false;
            }, content.Val2);
        }

        private List<ContentItem> ConvertData()
        {
            List<ContentItem> data = new List<ContentItem>();

            if (_documentsData != null
                && _documentsData.Documents != null
                && _documentsData.Documents.Any())
            {
                data = _documentsData.Documents
                    .Select(doc => PolicyToContentItem(doc))
                    .ToList();
            }

            return data;
        }

        /// <summary>
        /// Val2 carries the document id that ItemSelected later passes back to the loader to fetch
        /// the file.
        /// </summary>
        private ContentItem PolicyToContentItem(AssuranceDocument document)
        {
            var result = new ContentItem()
            {
                Title = document.Description,
                Val1 = document.FileName,
                Val2 = document.Id,
            };
            return result;
        }
    }

    /// <summary>
    /// HasDetails is false when Person is null, ExtraDetailInfo is null or it has no entries; in
    /// the first two cases Details returns null.
    /// </summary>
    public class InsurancePersonModel
    {
        public AssurancePersonalInfo Person { get; }

        public bool HasDetails => Person?.ExtraDetailInfo != null && Person.ExtraDetailInfo.Any();

        public IList<KeyValuePair<string, string>> Details => Person?.ExtraDetailInfo?.ToList();

        public InsurancePersonModel(AssurancePersonalInfo person)
        {
            this.Person = person;
        }
    }
}
