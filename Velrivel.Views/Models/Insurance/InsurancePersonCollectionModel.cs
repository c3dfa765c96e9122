/*
 * Wraps a service InsurancePersonCollection for display, copying its title and turning each person
 * into an InsurancePersonModel.
 */
using Velrivel.AppLogic.Base;
using MobileCMSServiceReference;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui;

namespace Velrivel.Views.Models.Insurance
{
    public class InsurancePersonCollectionModel
    {
        public List<InsurancePersonModel> People { get; }
        public string Title { get; }
        public bool HasTitle
        {
            get
            {
                // False for a null, empty or whitespace-only title.
                return !string.IsNullOrWhiteSpace(Title);
            }
        }

        public InsurancePersonCollectionModel(InsurancePersonCollection collection)
        {
            this.Title = collection.PersonsTitle;
            // ToList runs the conversion once here, so later changes to collection.Persons are not
            // reflected; a null collection or Persons throws.
            this.People = collection.Persons.Select(u => new InsurancePersonModel(u)).ToList();
        }
    }
}
