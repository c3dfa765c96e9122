/*
 * Shows the persons of the logged-in family, using the same start data loader as the swimmer list.
 * Each person becomes an item with the name as title and the e-mail as subtitle. Its body holds
 * lines for birth date, address, e-mail and phone. LogOut asks for confirmation, clears the stored
 * person id and returns to the root page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Swim
{
    /// <summary>
    /// Personal details of the logged in swimmer's family, with logout
    /// </summary>
    public class SwimPrisatorPersonalInfoDetailModel : ContentItemsModel
    {
        public SwimPrisatorPersonalInfoDetailModel(AppSection section) : base(section)
        {
            // A null section gives a null title.
            NavTitle = section?.Name;
        }

        public override async void LoadContent()
        {
            IsLoading = true;
            ItemTemplate = (DataTemplate)Resources["SimpleItemTemplate1"];
            OnPropertyChanged(nameof(ItemTemplate));

            try
            {
                var persons = await SwimLLVSLoader.LoadStartData();
                if (persons == null || persons.Length == 0)
                {
                    SetNoData();
                    return;
                }

                AllItems = persons.Select(ToContentItem).ToList();
                Items = AllItems;
                OnPropertyChanged(nameof(Items));
                IsLoading = false;
            }
            catch (Exception)
            {
                LoadingFailed = true;
                SetNoData();
            }
        }

        private static ContentItem ToContentItem(Person person)
        {
            // Non-empty name parts joined by single spaces, as in the swimmer list.
            var name = string.Join(" ", new[] { person.FirstName, person.MiddleName, person.LastName }.Where(x => !string.IsNullOrEmpty(x)));
            var lines = new List<string>();
            if (person.Birthdate != null)
                lines.Add(person.Birthdate.Value.ToString("dd-MM-yyyy"));
            if (person.Address != null)
            {
                // Trim removes the separator when one part is missing, e.g. street "Dorpsstraat"
                // with no number gives "Dorpsstraat". If both parts are missing the line is empty
                // and is dropped when Body is built.
                lines.Add((person.Address.Street + " " + person.Address.Number).Trim());
                lines.Add((person.Address.ZipCode + " " + person.Address.Town).Trim());
            }
            if (!string.IsNullOrEmpty(person.Email))
                lines.Add(person.Email);
            if (!string.IsNullOrEmpty(person.Phone))
                lines.Add(person.Phone);

            // Empty lines are filtered out before joining with newlines, so the body has no blank
            // lines.
            return new ContentItem
            {
                Title = name,
                SubTitle = person.Email,
                Body = string.Join("\n", lines.Where(x => !string.IsNullOrEmpty(x))),
                Val1 = person.Id
            };
        }

        public async void LogOut()
        {
            // Answering no leaves the stored id and the page untouched.
            if (!await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["logout_question"], Translation["generic_yes"], Translation["generic_no"]))
                return;

            // The id is cleared by storing an empty string, not by removing the key.
            App.LocalData.SetString(LocalData.PRISATOR_PERSONID, string.Empty);
            await Navigation.PopToRootAsync();
        }
    }
}
