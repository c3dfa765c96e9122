/*
 * Twin of Vereniging in which each enum-typed value is held as a plain int or int?. Sportbond,
 * VerwachtingLeden, Limitation, Level and the contact's Gender keep their names. The int?
 * MVbOGalmScala sits where Vereniging has the Mbvos? CoachLevel, so a name-based copy between the
 * two classes would not carry that value. A plain cast maps each int onto the matching Vereniging
 * enum by its positional numbering, for example Level 2 to Niveau.Gevorderden.
 */
using System;
using System.Collections.Generic;
using JsonIgnore = System.Xml.Serialization.XmlIgnoreAttribute;

namespace MobileCMS_DTO.ContentItems.IXSafe
{
    public class VerenigingIx : IContentObject
    {
        public string Naam { get; set; }
        public string SoortSport { get; set; }
        public string PostAdres { get; set; }
        public string PostCode { get; set; }
        public string Plaats { get; set; }
        public ContactPersoonIx Contact { get; set; }
        public string Telefoon { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        public string Facebook { get; set; }
        public string Twitter { get; set; }

        public int? Sportbond { get; set; }
        public string ProefPeriode { get; set; }
        /// <summary>
        /// Not nullable, so a new instance holds 0, which a cast reads as
        /// VerwachtingenLeden.Onbekend; Sportbond, Limitation and MVbOGalmScala can stay null
        /// instead.
        /// </summary>
        public int VerwachtingLeden { get; set; }
        public double? Longitude { get; set; }
        public double? Latitude { get; set; }

        public bool WithDisability { get; set; }
        public List<int> VormSporten { get; set; }
        public string Activity { get; set; }
        public int? Limitation { get; set; }
        public int Level { get; set; }
        public int? MVbOGalmScala { get; set; }

        public string NaamBegeleider { get; set; }
        public string TelBegeleider { get; set; }
        public string EmailBegeleider { get; set; }
        public bool WaitingList { get; set; }
        public string TijdsMoment { get; set; }
        public string VergoedingZorgverzekering { get; set; }
        public string Kosten { get; set; }
        public bool WheelchairUsers { get; set; }
        public bool EhboGediplomeerdAanwezig { get; set; }


        public string Description { get; set; }

        public List<int> Doelgroepen { get; set; }
        public List<int> SoortenSport { get; set; }
        public List<int> Limitations { get; set; }
        public List<int> Levels { get; set; }




        #region Subclasses

        public class ContactPersoonIx
        {
            public String Voornaam { get; set; }
            public String Achternaam { get; set; }
            public String Voorletter { get; set; }
            /// <summary>
            /// Plain int: 0 casts to Vereniging.Gender.Male and 1 to Female, and any other number
            /// casts to an unnamed value.
            /// </summary>
            public int Gender { get; set; }
        }

        #endregion
    }
}
