/*
 * Describes a branch as contributor content: Name, Description and Image come from
 * ContribContentObject, while this class adds address and contact details, several e-mail targets,
 * web and social links, and five DataUrl slots. Each constructor fills more of these than the one
 * before, leaving the rest null and HideGymLesson false.
 */
using System;
using MobileCMS_DTO.Objects;

namespace MobileCMS_DTO.GenericObjects
{
    public class Branch : ContribContentObject
    {
        public String Address { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        public string PostalCode { get; set; }
        public string City { get; set; }
        public string Telephone { get; set; }
        public string GymLessonEmail { get; set; }
        public string JobEmail { get; set; }
        public string EventEmail { get; set; }
        public string OnlineAfsprakenUrl { get; set; }
        public string ZwemscoreUrl { get; set; }

        public string Val1 { get; set; }
        public string Val2 { get; set; }
        public string Val3 { get; set; }

        public string Facebook { get; set; }
        public string Twitter { get; set; }
        public bool HideGymLesson { get; set; }

        public string DataUrl1 { get; set; }
        public string DataUrl2 { get; set; }
        public string DataUrl3 { get; set; }
        public string DataUrl4 { get; set; }
        public string DataUrl5 { get; set; }

        public Branch()
        {
        }
        /// <summary>
        /// Only sets the inherited Name; every address and contact field stays null.
        /// </summary>
        public Branch(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Fills the inherited Image and Description first, then Name and the address and telephone
        /// fields; the e-mail, web and DataUrl fields stay null.
        /// </summary>
        public Branch(string name, string desc, string image, string address, string postalcode, string city, string telephone)
        {
            this.Image = image;
            this.Description = desc;

            this.Name = name;
            this.Address = address;
            this.PostalCode = postalcode;
            this.City = city;
            this.Telephone = telephone;
        }
    }
}
