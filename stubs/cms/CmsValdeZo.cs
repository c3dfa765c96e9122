// The CMS replacement's operations of the ValdeZo booking and of the face map (the profile list):
// - a booking of an app (data/bookings/<AppId>.xml) is found by its number and the customer's
//   e-mail address (GetBooking, GetAvailableBookingProducts: its details and the products that can
//   be added to it); an order of products (AddProductsToBooking) is kept;
// - the profiles of a profile list section are data/profiles/<AppId>/<SectionId>.xml, each one
//   replaced by the last one the app saved for its login (SaveProfile, kept); they are the
//   section's content items (ProfileContents); the groups to filter them on are
//   data/profilegroups/<AppId>.xml (LoadGroupsForProfileList).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MobileCMSServiceReference;
using Velrivel.Core.PCL.Serializer;
using KeyValue = MobileCMS_DTO.Objects.KeyValue;

namespace Velrivel.Cms
{
    /// <summary>A booking (data/bookings): its details by title and the products that can be added to it.</summary>
    public class BookingRecord
    {
        public string BookingNumber { get; set; }
        public string CustomerEmail { get; set; }
        [XmlArrayItem("Detail")] public List<BookingDetailRecord> Details { get; set; } = new List<BookingDetailRecord>();
        [XmlArrayItem("Product")] public List<BookingProduct> Products { get; set; } = new List<BookingProduct>();
    }

    public class BookingDetailRecord
    {
        [XmlAttribute] public string Title { get; set; }
        [XmlElement("Line")] public List<KeyValue> Lines { get; set; } = new List<KeyValue>();
    }

    public partial class CmsService
    {
        BookingRecord FindBooking(int appId, string number, string email) => _data.Load<BookingRecord>("bookings", appId)
            .FirstOrDefault(b => string.Equals(b.BookingNumber, number?.Trim(), StringComparison.OrdinalIgnoreCase)
                && string.Equals(b.CustomerEmail, email?.Trim(), StringComparison.OrdinalIgnoreCase));

        static Booking Booking(BookingRecord record) => new Booking
        {
            Details = record.Details.Select(d => new BookingDetails { Title = d.Title, Details = d.Lines.ToDictionary(l => l.Key, l => l.Value) }).ToArray()
        };

        public GetBookingResult GetBooking(GetBookingRequest request)
        {
            var booking = FindBooking(request.AppId, request.BookingNumber, request.CustomerEmail);
            return booking == null
                ? new GetBookingResult { IsError = true, ErrorMessage = "Boeking niet gevonden" }
                : new GetBookingResult { Booking = Booking(booking) };
        }

        public GetAvailableBookingProductsResult GetAvailableBookingProducts(GetAvailableBookingProductsRequest request)
        {
            var booking = FindBooking(request.AppId, request.BookingNumber, request.CustomerEmail);
            return booking == null
                ? new GetAvailableBookingProductsResult { IsError = true, ErrorMessage = "Boeking niet gevonden" }
                : new GetAvailableBookingProductsResult { Booking = Booking(booking), Products = booking.Products.ToArray() };
        }

        public AddProductsToBookingResult AddProductsToBooking(AddProductsToBookingRequest request)
        {
            if (FindBooking(request.AppId, request.BookingNumber, request.CustomerEmail) == null)
                throw new ArgumentException("Unknown booking " + request.BookingNumber);
            _data.Keep("AddProductsToBooking", request);
            return new AddProductsToBookingResult();
        }

        /// <summary>The profiles of a profile list section as its content items; none when the section has no stored profiles.</summary>
        Content[] ProfileContents(GetContentItemsRequest request)
        {
            string file = Path.Combine(_data.Directory, "profiles", request.AppId.ToString(), Path.GetFileName(request.SectionId ?? "") + ".xml");
            if (!File.Exists(file))
                return null;
            var saved = _data.ReceivedOf<SaveProfileRequest>().Where(r => r.AppId == request.AppId).ToList();
            return new ObjectSerializer(typeof(List<Profile>)).DeserializeObjectNoDecompress<List<Profile>>(File.ReadAllText(file))
                .Select(p => saved.LastOrDefault(r => r.Profile?.LoginId == p.LoginId)?.Profile ?? p)
                .Select((p, i) => new Content { Id = i + 1, AppId = request.AppId, SectionId = request.SectionId, ContentObject = new ObjectSerializer().SerializeObject(p) })
                .ToArray();
        }

        public SaveProfileResult SaveProfile(SaveProfileRequest request)
        {
            _data.Keep("SaveProfile", request);
            return new SaveProfileResult();
        }

        public LoadGroupsForProfileListResult LoadGroupsForProfileList(LoadGroupsForProfileList request)
        {
            return new LoadGroupsForProfileListResult { Groups = _data.Load<BaseData>("profilegroups", request.AppId).ToArray() };
        }
    }
}
