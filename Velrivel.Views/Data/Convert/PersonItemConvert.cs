/*
 * Maps service person records to list entries, putting the photo, full name and birthdate in named
 * fields and the address, email, gender and phone in Val1 to Val6.
 */
using Velrivel.Views.Objects;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Data.Convert
{
    public class PersonItemConvert
    {
        public static List<Objects.ContentItem> ConvertToContentItems(MobileCMSServiceReference.Person[] persons)
        {
            List<Objects.ContentItem> result = new List<Objects.ContentItem>();
            foreach (var person in persons)
            {
                // The photo lambda builds a new MemoryStream each time the image loads. The title
                // skips empty name parts, so "A", null, "B" gives "A B". A missing birthdate
                // formats as the default DateTime. Val3 strips spaces from the zip code, so "12
                // 34" becomes "1234".
                result.Add(new Objects.ContentItem
                {
                    Image = person.Photo != null ? ImageSource.FromStream(() => new MemoryStream(person.Photo)) : null,
                    Title = string.Join(" ", new[] { person.FirstName, person.MiddleName, person.LastName }.Where(x => !string.IsNullOrEmpty(x))),
                    DateTime = person.Birthdate.GetValueOrDefault().ToString("dd-MMMM-yyyy"),
                    LargeImage = person.PhotoMime,

                    Val1 = person.Id, //ID
                    Val2 = $"{person.Address.Street} {person.Address.Number}",
                    Val3 = $"{person.Address.ZipCode?.Replace(" ", "")} {person.Address.Town}",
                    Val4 = person.Email,
                    Val5 = person.Gender.ToString(),
                    Val6 = person.Phone,
                });
            }
            return result;
        }


    }
}
