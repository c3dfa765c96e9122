// Replacement of the DALTAVO gym API (the app's VELRIVEL_DALTAVO_URL) on /daltavo beside the CMS
// service: each POST is one method call {"method": ..., "params": {...}}, answered in the shapes of
// the app's DTOs (Velrivel.Core.PCL) or as {"error": ...}, from data/daltavo/daltavo.json: the
// members (member id, postcode and FitCoins points), the venues per country, the objects (rooms) per venue and each
// venue's weekly timetable, from which the schedule of the month ahead is made (a lesson's schedule
// id is <lesson id>-<yyyyMMdd>). registerMember gives a member a token and registerSession a session
// for it (data/daltavo/tokens/ and sessions/, files holding the member id); the member's venue and
// subscriptions are kept in data/daltavo/members/<memberid>.json, and a lesson's free places are its
// room's places less its subscriptions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Velrivel.Core.PCL;

namespace Velrivel.Cms
{
    public class DaltavoApi
    {
        sealed class DaltavoError : Exception
        {
            public DaltavoError(string message) : base(message) { }
        }

        sealed class Kept
        {
            [JsonProperty("venueid")]
            public string VenueId { get; set; }

            [JsonProperty("subscriptions")]
            public List<MemberSubscription> Subscriptions { get; set; } = new List<MemberSubscription>();
        }

        static readonly object keeping = new object();

        readonly string folder;
        readonly JObject stored;
        readonly Func<string, string> param;

        DaltavoApi(string folder, JObject parameters)
        {
            this.folder = folder;
            stored = JObject.Parse(File.ReadAllText(Path.Combine(folder, "daltavo.json")));
            param = name => (string)parameters[name] ?? "";
        }

        public static void Map(WebApplication app, string dataDirectory)
        {
            app.MapPost("/daltavo", async (HttpRequest request) =>
            {
                var call = JObject.Parse(await new StreamReader(request.Body).ReadToEndAsync());
                try
                {
                    lock (keeping)
                    {
                        var api = new DaltavoApi(Path.Combine(dataDirectory, "daltavo"), call["params"] as JObject ?? new JObject());
                        return Results.Text(JsonConvert.SerializeObject(api.Answer((string)call["method"])), "application/json");
                    }
                }
                catch (DaltavoError error)
                {
                    return Results.Json(new { error = error.Message });
                }
            });
        }

        object Answer(string method)
        {
            switch (method)
            {
                case "registerMember":
                    var member = stored["members"].FirstOrDefault(m => (string)m["memberid"] == param("memberid") && Postcode((string)m["postcode"]) == Postcode(param("postcode")))
                        ?? throw new DaltavoError("Member not found");
                    return new RegisterMember { Data = new RegisterData { Token = NewKey("tokens", (string)member["memberid"]) } };
                case "registerSession":
                    return new RegisterSession { Data = new RegisterSessionData { SessionId = NewKey("sessions", MemberOf("tokens", param("token"), "Not a valid token")) } };
                case "getMemberProfile":
                    var profile = Member().ToObject<MemberProfile>();
                    profile.VenueId = KeptOf(profile.MemberId).VenueId ?? profile.VenueId;
                    return new GetMemberProfile { Data = profile };
                case "putMemberVenue":
                    var info = Member().ToObject<MemberVenueInfo>();
                    var kept = KeptOf(info.MemberId);
                    kept.VenueId = info.VenueId = param("venueid");
                    Save(info.MemberId, kept);
                    return new PutMemberVenue { Data = info };
                case "getVenuesByCountry":
                    return new GetVenuesByCountry { Venues = stored["countries"][param("countryid")]?.ToObject<List<Venue>>() ?? new List<Venue>() };
                case "getObjectsByVenue":
                    return new GetObjectsByVenue { Objects = Venues().SelectMany(v => stored["objects"][v]?.ToObject<List<TrainingTypeObject>>() ?? new List<TrainingTypeObject>()).ToList() };
                case "getMonthScheduleByVenue":
                    var days = Enumerable.Range(0, (DateTime.Today.AddMonths(1) - DateTime.Today).Days).Select(d => DateTime.Today.AddDays(d));
                    return new GetMonthScheduleByVenue { ScheduleData = new ScheduleData { Schedules = days.Select(day => new Schedule { Date = day.ToString("yyyy-MM-dd"), Blocks = Blocks(day).ToList() }).ToList() } };
                case "getScheduleById":
                    return new GetScheduleById { BlockData = ScheduleById(param("scheduleid")) ?? throw new DaltavoError("Schedule not found") };
                case "getmemberpoints":
                    var holder = stored["members"].FirstOrDefault(m => (string)m["memberid"] == param("memberid")) ?? throw new DaltavoError("Member not found");
                    return new GetMemberPoints { Data = new MemberPoints { Points = (int?)holder["points"] ?? 0 } };
                case "getMemberSubscriptions":
                    return new GetMemberSubscriptions { Data = KeptOf((string)Member()["memberid"]).Subscriptions.OrderBy(s => long.Parse(s.Date)).ToList() };
                case "subscribeSchedule":
                    return Subscribe((string)Member()["memberid"]);
                case "unsubscribeSchedule":
                    return Unsubscribe((string)Member()["memberid"]);
                default:
                    throw new DaltavoError("Unknown method " + method);
            }
        }

        SubscribeSchedule Subscribe(string memberId)
        {
            var block = ScheduleById(param("scheduleid")) ?? throw new DaltavoError("Schedule not active");
            var start = Helper.UnixTimeStampToDateTime(block.Date);
            var kept = KeptOf(memberId);
            if (start < DateTime.Now)
                throw new DaltavoError("Cannot subscribe to schedule in the past");
            if (kept.Subscriptions.Any(s => s.ScheduleId == block.ScheduleId))
                throw new DaltavoError("Already subscribed.");
            if (block.Availability == "0")
                throw new DaltavoError("Schedule is fully booked");
            var subscription = new MemberSubscription
            {
                SubscriptionId = memberId + "-" + block.ScheduleId,
                ScheduleId = block.ScheduleId,
                ObjectId = block.ObjectId,
                VenueId = VenueOf(block.ScheduleId.Split('-')[0]),
                Hash = Guid.NewGuid().ToString("N"),
                Date = block.Date,
                DateStr = start.ToString("dd-MM-yyyy"),
                TimeStr = start.ToString("HH:mm"),
                Duration = block.Duration,
                Label = block.Label
            };
            kept.Subscriptions.Add(subscription);
            Save(memberId, kept);
            return new SubscribeSchedule { Message = "ok", Data = new SubscribeData { Hash = subscription.Hash, SubscriptionId = subscription.SubscriptionId } };
        }

        object Unsubscribe(string memberId)
        {
            var kept = KeptOf(memberId);
            if (kept.Subscriptions.RemoveAll(s => s.ScheduleId == param("scheduleid")) == 0)
                throw new DaltavoError("Not subscribed.");
            Save(memberId, kept);
            return new { message = "ok" };
        }

        static string Postcode(string postcode) => (postcode ?? "").Replace(" ", "").ToUpperInvariant();

        // The venue asked for, or all venues with a timetable or objects.
        IEnumerable<string> Venues() =>
            param("venueid") != "" ? new[] { param("venueid") } : ((JObject)stored["timetable"]).Properties().Select(p => p.Name).Union(((JObject)stored["objects"]).Properties().Select(p => p.Name));

        string VenueOf(string lessonId) =>
            ((JObject)stored["timetable"]).Properties().FirstOrDefault(p => p.Value.Any(l => (string)l["id"] == lessonId))?.Name;

        // The lessons of the asked venues (and object category) on a day, by time.
        IEnumerable<Block> Blocks(DateTime day) =>
            Venues().SelectMany(v => (stored["timetable"][v] ?? new JArray()).Select(l => Lesson(v, l, day)))
                .Where(b => b != null).OrderBy(b => long.Parse(b.Date));

        Block ScheduleById(string scheduleId)
        {
            var parts = scheduleId.Split('-');
            string venue = VenueOf(parts[0]);
            if (parts.Length != 2 || venue == null || !DateTime.TryParseExact(parts[1], "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var day))
                return null;
            return Lesson(venue, stored["timetable"][venue].First(l => (string)l["id"] == parts[0]), day);
        }

        // A lesson of the timetable on a day, or null when it is not given that day (or not of the asked category).
        Block Lesson(string venue, JToken lesson, DateTime day)
        {
            if (!lesson["days"].Values<string>().Contains(day.DayOfWeek.ToString()) || (param("objectcategory") != "" && (string)lesson["objectcategory"] != param("objectcategory")))
                return null;
            string scheduleId = lesson["id"] + "-" + day.ToString("yyyyMMdd");
            string timestamp = new DateTimeOffset(day.Date.Add(TimeSpan.Parse((string)lesson["time"], CultureInfo.InvariantCulture))).ToUnixTimeSeconds().ToString(CultureInfo.InvariantCulture);
            var room = stored["objects"][venue].First(o => (string)o["id"] == (string)lesson["objectid"]);
            int taken = Directory.Exists(Path.Combine(folder, "members"))
                ? Directory.GetFiles(Path.Combine(folder, "members"), "*.json").Sum(f => JsonConvert.DeserializeObject<Kept>(File.ReadAllText(f)).Subscriptions.Count(s => s.ScheduleId == scheduleId))
                : 0;
            return new Block
            {
                ScheduleId = scheduleId,
                ObjectId = (string)lesson["objectid"],
                Date = timestamp,
                TimeStamp = timestamp,
                Duration = (string)lesson["duration"],
                Label = (string)lesson["label"],
                Name = (string)lesson["label"],
                Canceled = "false",
                Cancelled = "false",
                Availability = Math.Max(0, int.Parse((string)room["maxpeople"]) - taken).ToString(),
                Picture = (string)lesson["picture"],
                VenueName = (string)((JObject)stored["countries"]).Properties().SelectMany(p => p.Value).FirstOrDefault(v => (string)v["venueid"] == venue)?["name"]
            };
        }

        // The member of the call's session.
        JToken Member()
        {
            string memberId = MemberOf("sessions", param("sessionid"), "Not a valid session");
            return stored["members"].First(m => (string)m["memberid"] == memberId);
        }

        string KeyFile(string kind, string key) => Path.Combine(folder, kind, Path.GetFileName(key));

        string NewKey(string kind, string memberId)
        {
            string key = Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(Path.Combine(folder, kind));
            File.WriteAllText(KeyFile(kind, key), memberId);
            return key;
        }

        string MemberOf(string kind, string key, string refusal) =>
            key != "" && File.Exists(KeyFile(kind, key)) ? File.ReadAllText(KeyFile(kind, key)) : throw new DaltavoError(refusal);

        Kept KeptOf(string memberId)
        {
            string file = KeyFile("members", memberId + ".json");
            return File.Exists(file) ? JsonConvert.DeserializeObject<Kept>(File.ReadAllText(file)) : new Kept();
        }

        void Save(string memberId, Kept kept)
        {
            Directory.CreateDirectory(Path.Combine(folder, "members"));
            File.WriteAllText(KeyFile("members", memberId + ".json"), JsonConvert.SerializeObject(kept, Formatting.Indented));
        }
    }
}
