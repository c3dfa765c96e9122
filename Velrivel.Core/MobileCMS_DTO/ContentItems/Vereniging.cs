/*
 * Content data for a Vereniging item: address and contact strings, a ContactPersoon, nullable
 * Longitude and Latitude, flags, free-text fields and several lists of int ids, with the nested
 * enums typing the choice fields. It is one of the IContentObject subtypes registered for
 * XmlSerializer, and VerenigingIx mirrors it with those enum fields held as ints.
 */
using System;
using System.Collections.Generic;

namespace MobileCMS_DTO.ContentItems
{
    public class Vereniging : IContentObject
    {
        public string Naam { get; set; }
        public string SoortSport { get; set; }
        public string PostAdres { get; set; }
        public string PostCode { get; set; }
        public string Plaats { get; set; }
        public ContactPersoon Contact { get; set; }
        public string Telefoon { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        public string Facebook { get; set; }
        public string Twitter { get; set; }

        /// <summary>
        /// Nullable, so null means no value and stays distinct from Sportbonden.Anders, which is
        /// the only member and therefore has the value 0.
        /// </summary>
        public Sportbonden? Sportbond { get; set; }
        public string ProefPeriode { get; set; }
        /// <summary>
        /// Not nullable, so a new instance starts at VerwachtingenLeden.Onbekend (0).
        /// </summary>
        public VerwachtingenLeden VerwachtingLeden { get; set; }
        public double? Longitude { get; set; }
        public double? Latitude { get; set; }

        public bool WithDisability { get; set; }
        public List<int> VormSporten { get; set; }
        public string Activity { get; set; }
        /// <summary>
        /// Nullable, so null differs from Beperkingen.Alle (0); Level below is not nullable and
        /// starts at Niveau.Alle.
        /// </summary>
        public Beperkingen? Limitation { get; set; }
        public Niveau Level { get; set; }
        /// <summary>
        /// Null differs from Mbvos.Geen (0); VerenigingIx keeps this value in its int?
        /// MVbOGalmScala instead of a property with this name.
        /// </summary>
        public Mbvos? CoachLevel { get; set; }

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

        #region enums

        /// <summary>
        /// Members are numbered from 0 by position (Aikido 0 through Zwemsport 48), so inserting or
        /// reordering members changes which member a stored number maps to.
        /// </summary>
        public enum SportSoorten { Aikido, Algemeen, AmericanFootball, Atletiek, Autosport, Badminton, Basketbal, Biljart, Boksen, Bowling, Dansen, Darten, Denksport, Fietsen, Fitness, Freerunning, Gehandicaptensport, Golf, Gymnastiek, Handbal, Hapkido, Hockey, Honkbal, JeudeBoules, Judo, Klimenbergsport, Korfbal, Loopsport, Onderwatersport, Paardensport, Racketlon, Ricochet, Roeien, Schaatsen, Schermen, Schieten, Skaten, Softbal, Squash, Tafeltennis, Tennis, Triatlon, Vechtsport, Voetbal, Volleybal, Watersport, Wielrennen, Yoga, Zwemsport };
        /// <summary>
        /// Numbered separately from SportSoorten: a name in both, such as Hockey (21 there, 1
        /// here), carries different numbers, so a value from one enum cannot be read as the other.
        /// </summary>
        public enum SportVormen { Dansen, Hockey, Roeien, Basketbal, Boccia, Tennis, Tafeltennis, Goalball, Voetbal, Rugby, Showdown, Sledgehockey, Zwemmen, Andere };

        public enum Sportbonden { Anders };
        public enum VerwachtingenLeden { Onbekend, GeenVerwachting, SportersKeus, VoldoendeVrijwilligers };

        public enum Gender { Male, Female };
        public enum Beperkingen { Alle, Lichamelijk, Verstandelijk, Auditieve, Visuele, Chronische, Gedrags };
        public enum Niveau { Alle, Beginners, Gevorderden };
        public enum Mbvos { Geen, VrijwilligMetOpleiding, VrijwilligZonderOpleiding, ALO, CIOS, TrainerAofB, Anders, MedischOpgeleid };

        #endregion

        public class ContactPersoon
        {
            public String Voornaam { get; set; }
            public String Achternaam { get; set; }
            public String Voorletter { get; set; }
            /// <summary>
            /// Not nullable, so a new ContactPersoon defaults to Gender.Male (0).
            /// </summary>
            public Gender Gender { get; set; }
        }
    }
}
