// The Sportivity operations of the CMS replacement (the gym's lesson and entrance system behind the
// CMS). The locations of an app are stored in data/sportivity/<AppId>.xml, each with the QR code at
// its entrance and its weekly lessons (weekdays, times, places and the customers booked every week).
// A lesson on a date has the id <lesson Id> * 100000 + the days since 1 January 2000. The bookings
// and cancellations the app sends are kept and replayed in the order they came: a booking takes a
// free place, or a place on the waiting list of a full lesson when the app asks for one. A scan of an
// entrance code by a customer is kept as the customer's presence.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;
using MobileCMSServiceReference;

namespace Velrivel.Cms
{
    /// <summary>A location of the gym (data/sportivity): the QR code at its entrance and its weekly lessons.</summary>
    public class SportivityLocationRecord
    {
        [XmlAttribute] public string Name { get; set; }
        [XmlAttribute] public string EntranceCode { get; set; }
        [XmlElement("Lesson")] public List<SportivityLessonRecord> Lessons { get; set; } = new List<SportivityLessonRecord>();
    }

    /// <summary>A weekly lesson: its weekdays, start and end (H:mm), places, and the customers booked on it every week.</summary>
    public class SportivityLessonRecord
    {
        [XmlAttribute] public int Id { get; set; }
        [XmlAttribute] public DayOfWeek[] Days { get; set; }
        [XmlAttribute] public string Start { get; set; }
        [XmlAttribute] public string End { get; set; }
        [XmlAttribute] public string Activity { get; set; }
        [XmlAttribute] public int MaximumSpots { get; set; }
        [XmlAttribute] public long[] Booked { get; set; } = new long[0];
        public string Description { get; set; }
    }

    public partial class CmsService
    {
        const string BookedStatus = "Booked", WaitingListStatus = "Waiting list";
        static readonly DateTime FirstLessonDay = new DateTime(2000, 1, 1);

        /// <summary>The lesson of an id, on its date, with its participants; null when the schedule has no such lesson.</summary>
        LessonObject SportivityLesson(int appId, long lessonId)
        {
            DateTime date = FirstLessonDay.AddDays(lessonId % 100000);
            return _data.Load<SportivityLocationRecord>("sportivity", appId)
                .SelectMany(l => l.Lessons.Where(x => x.Id == lessonId / 100000 && x.Days.Contains(date.DayOfWeek)).Select(x => SportivityLesson(appId, l, x, date)))
                .FirstOrDefault();
        }

        /// <summary>A weekly lesson on a date: its weekly customers, then the kept bookings and cancellations of that date.</summary>
        LessonObject SportivityLesson(int appId, SportivityLocationRecord location, SportivityLessonRecord lesson, DateTime date)
        {
            int id = lesson.Id * 100000 + (date - FirstLessonDay).Days;
            var participants = lesson.Booked.Select(c => new Participant { CustomerId = c, BookingStatus = BookedStatus }).ToList();
            foreach (var booking in _data.ReceivedOf<BookSportivityLessonAndPresenceRequest>().Where(r => r.AppId == appId && r.LessonId == id))
                Book(participants, lesson.MaximumSpots, booking);
            string day = date.ToString("d/M/yyyy", CultureInfo.InvariantCulture) + " ";
            return new LessonObject
            {
                LessonId = id, Activity = lesson.Activity, Description = lesson.Description, LocationName = location.Name,
                StartTime = day + lesson.Start, EndTime = day + lesson.End, IsBookable = true, MaximumSpots = lesson.MaximumSpots,
                FreeSpots = Math.Max(0, lesson.MaximumSpots - participants.Count(p => p.BookingStatus == BookedStatus)), Participants = participants.ToArray()
            };
        }

        /// <summary>Books the customer (on the waiting list of a full lesson when asked) or cancels, and answers as the gym's system does.</summary>
        static SportivityError Book(List<Participant> participants, long maximumSpots, BookSportivityLessonAndPresenceRequest request)
        {
            var own = participants.FirstOrDefault(p => p.CustomerId == request.CustomerId);
            if (request.LessonCancelled)
            {
                if (own == null)
                    return SportivityAnswer(404, "Booking not found");
                participants.Remove(own);
                return own.BookingStatus == WaitingListStatus ? SportivityAnswer(201, "Customer removed from waitlist") : SportivityAnswer(200, "Booking cancelled");
            }
            if (own != null)
                return SportivityAnswer(409, "Customer already booked");
            if (participants.Count(p => p.BookingStatus == BookedStatus) < maximumSpots)
            {
                participants.Add(new Participant { CustomerId = request.CustomerId, BookingStatus = BookedStatus });
                return SportivityAnswer(200, "Lesson booked");
            }
            if (!request.UseWaitlist)
                return SportivityAnswer(409, "Lesson is full");
            participants.Add(new Participant { CustomerId = request.CustomerId, BookingStatus = WaitingListStatus });
            return SportivityAnswer(201, "Customer added to waitlist");
        }

        static SportivityError SportivityAnswer(int status, string message) => new SportivityError { HttpStatusCode = status, Message = message };

        /// <summary>The lessons of all locations on the date (dd/MM/yyyy), earliest first.</summary>
        public GetSportivityLocationLessonsResult GetSportivityLocationLessons(GetSportivityLocationLessonsRequest request)
        {
            DateTime date = DateTime.ParseExact(request.LessonDate, "dd/MM/yyyy", CultureInfo.InvariantCulture);
            return new GetSportivityLocationLessonsResult { Response = new SportivityLessonsResponse { LessonObjects = _data.Load<SportivityLocationRecord>("sportivity", request.AppId)
                .SelectMany(l => l.Lessons.Where(x => x.Days.Contains(date.DayOfWeek)).Select(x => SportivityLesson(request.AppId, l, x, date)))
                .OrderBy(x => DateTime.ParseExact(x.StartTime, "d/M/yyyy H:mm", CultureInfo.InvariantCulture))
                .ToArray() } };
        }

        /// <summary>The lesson with its participants and their booking status.</summary>
        public GetSportivityParticipantsResult GetSportivityParticipants(GetSportivityParticipantsRequest request)
        {
            var lesson = SportivityLesson(request.AppId, request.LessonDefID);
            return new GetSportivityParticipantsResult { Response = new SportivityLessonsResponse { LessonObjects = lesson == null ? new LessonObject[0] : new[] { lesson } } };
        }

        /// <summary>The lessons the customer booked (not those with a place on the waiting list).</summary>
        public GetSportivityBookedLessonsResult GetSportivityBookedLessons(GetSportivityBookedLessonsRequest request)
        {
            return new GetSportivityBookedLessonsResult { Response = new SportivityLessonsResponse { LessonObjects = _data.ReceivedOf<BookSportivityLessonAndPresenceRequest>()
                .Where(r => r.AppId == request.AppId && r.CustomerId == request.CID).Select(r => r.LessonId).Distinct().OrderBy(id => id % 100000)
                .Select(id => SportivityLesson(request.AppId, id))
                .Where(x => x != null && x.Participants.Any(p => p.CustomerId == request.CID && p.BookingStatus == BookedStatus))
                .ToArray() } };
        }

        /// <summary>Books or cancels a place; a booking or cancellation that goes through is kept.</summary>
        public BookSportivityLessonAndPresenceResult BookSportivityLessonAndPresence(BookSportivityLessonAndPresenceRequest request)
        {
            var lesson = SportivityLesson(request.AppId, request.LessonId);
            var answer = lesson == null ? SportivityAnswer(404, "Lesson not found") : Book(lesson.Participants.ToList(), lesson.MaximumSpots, request);
            if (answer.HttpStatusCode == 200 || answer.HttpStatusCode == 201)
                _data.Keep("BookSportivityLessonAndPresence", request);
            return new BookSportivityLessonAndPresenceResult { Response = new SportivityResponse { Error = answer } };
        }

        /// <summary>Lets a customer in at the location whose entrance code was scanned, and keeps that presence.</summary>
        public GetSportivityAccessByQRResult GetSportivityAccessByQR(GetSportivityAccessByQRRequest request)
        {
            bool access = request.CustomerId != 0 && _data.Load<SportivityLocationRecord>("sportivity", request.AppId).Any(l => l.EntranceCode == request.QRCode);
            if (access)
                _data.Keep("GetSportivityAccessByQR", request);
            return new GetSportivityAccessByQRResult { Response = new GetSportivityAccessByQRResponse { Error = access ? SportivityAnswer(200, "Access granted") : SportivityAnswer(403, "No access") } };
        }
    }
}
