// The operations the CMS replacement answers, one method per operation of IMobileCMSService.
using System;
using System.Collections.Generic;
using System.Linq;
using MobileCMS_DTO.GenericObjects;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Velrivel.Core.PCL.Serializer;
using ContentObject = MobileCMS_DTO.ContentObject;

namespace Velrivel.Cms
{
    public partial class CmsService
    {
        readonly CmsData _data;

        public CmsService(CmsData data)
        {
            _data = data;
        }

        public GetAppConfigResult GetAppConfig(GetAppConfigRequest request)
        {
            return new GetAppConfigResult { Config = _data.LoadApp(request.AppId) };
        }

        public GetAppConfigResult GetAppConfigByAppSecret(GetAppConfigByAppSecretRequest request)
        {
            return new GetAppConfigResult { Config = _data.LoadAppBySecret(request.AppSecret) };
        }

        public GetAppSectionsResult GetAppSections(GetAppSectionsRequest request)
        {
            AppConfig app = _data.LoadApp(request.AppId) ?? throw new ArgumentException("Unknown app " + request.AppId);
            return new GetAppSectionsResult { SerializedAppSections = new ObjectSerializer().SerializeObject(app.AppSections ?? new List<AppSection>()) };
        }

        public GetContentItemsResult GetContentItems(GetContentItemsRequest request)
        {
            // A form section's one item is its form, stored as the app writes it: data/forms/<AppId>/<SectionId>.xml;
            // a section's form asked by its id is <SectionId>-<Id>.xml.
            int formId = request.ContentIds?.Length == 1 ? request.ContentIds[0] : 1;
            string form = System.IO.Path.Combine(_data.Directory, "forms", request.AppId.ToString(), System.IO.Path.GetFileName(request.SectionId ?? "") + (formId != 1 ? "-" + formId : "") + ".xml");
            if (System.IO.File.Exists(form))
                return new GetContentItemsResult { ContentItems = new[] { new Content { Id = formId, AppId = request.AppId, SectionId = request.SectionId, ContentType = (int)MobileCMS_DTO.ContentType.Form, ContentObject = ObjectSerializer.Compress(System.IO.File.ReadAllText(form)) } } };
            // A profile list section's items are its profiles (CmsValdeZo.cs).
            if (ProfileContents(request) is Content[] profiles)
                return new GetContentItemsResult { ContentItems = profiles };
            var filter = request.CategoryFilter;
            var login = (request as GetContentItemsRequestEx)?.LoginId;
            return new GetContentItemsResult { ContentItems = Contents(request.AppId, request.BranchId, request.SectionId, c =>
                (request.ContentIds == null || request.ContentIds.Length == 0 || request.ContentIds.Contains(c.ContentId))
                && (request.ContentType == null || request.ContentType.ToString() == c.ContentType.ToString())
                && (filter?.Categories == null || c.ContribConnections.Any(x => filter.Categories.Contains(x.ContribId.ToString()) && (filter.ContentType == 0 || (int)x.ContentType == filter.ContentType)))
                && (request.Dates == null || (c.PublishDate >= (request.Dates.StartDate ?? DateTime.MinValue) && c.PublishDate <= (request.Dates.EndDate ?? DateTime.MaxValue)))
                && (login == null || c.ContribConnections.All(x => x.ContentType != MobileCMS_DTO.ContentType.Personal || x.ContribId == login))) };
        }

        public GetContentItemsResult GetContentItemsEx(GetContentItemsRequestEx request)
        {
            return GetContentItems(request);
        }

        public GetContentItemsFeedResult GetContentItemsFeed(GetContentItemsFeedRequest request)
        {
            return new GetContentItemsFeedResult { ContentItems = Contents(request.AppId, request.BranchId, request.SectionId, c => true) };
        }

        /// <summary>The published items of a section (all sections when none is given), newest first; items tied to branches only for those branches.</summary>
        Content[] Contents(int appId, int? branchId, string sectionId, Func<ContentObject, bool> match)
        {
            DateTime now = DateTime.UtcNow;
            return _data.Load<ContentObject>("content", appId).Concat(Added(appId)).GroupBy(c => c.ContentId).Select(g => g.Last())
                .Where(c => string.IsNullOrEmpty(sectionId) || c.SectionId == sectionId)
                .Where(c => c.PublishDate <= now && (c.WithdrawalDate == null || c.WithdrawalDate > now))
                .Where(c => branchId == null || !c.ContribConnections.Any(x => x.ContentType == MobileCMS_DTO.ContentType.Branches) || c.ContribConnections.Any(x => x.ContentType == MobileCMS_DTO.ContentType.Branches && x.ContribId == branchId))
                .Where(match)
                .OrderByDescending(c => c.PublishDate)
                .Select(c => new Content { Id = c.ContentId, AppId = appId, SectionId = c.SectionId, ContentType = (int)c.ContentType, ContentStatus = (int)c.ContentStatus, AddDate = c.PublishDate, PublishDate = c.PublishDate, ContentObject = new ObjectSerializer().SerializeObject(c) })
                .ToArray();
        }

        /// <summary>The videos of the playlist at the request's address, stored in data/playlists/ by the apps whose sections show it; none for an unknown playlist.</summary>
        public GetPlaylistVideosResult GetPlaylistVideos(GetPlaylistVideosRequest request)
        {
            var playlist = System.IO.Directory.GetFiles(System.IO.Path.Combine(_data.Directory, "playlists"), "*.xml")
                .SelectMany(f => _data.Load<PlaylistRecord>("playlists", int.Parse(System.IO.Path.GetFileNameWithoutExtension(f))))
                .FirstOrDefault(p => p.Url == request.PlaylistUrl);
            return new GetPlaylistVideosResult { ContentItems = (playlist?.Videos ?? new List<ContentObject>())
                .Select(c => new Content { Id = c.ContentId, AppId = request.AppId, ContentType = (int)c.ContentType, PublishDate = c.PublishDate, ContentObject = new ObjectSerializer().SerializeObject(c) })
                .ToArray() };
        }

        public GetContribContentItemsResult GetContribContentItems(GetContribContentItemsRequest request)
        {
            return new GetContribContentItemsResult { Content = _data.Load<ContribItem>("contrib", request.AppId)
                .Where(c => request.ContentType == null || c.ContentType.ToString() == request.ContentType.ToString())
                .Where(c => string.IsNullOrEmpty(c.SectionId) || c.SectionId == request.SectionId || c.SectionId == request.ContextSectionId)
                .Select(c => new ContribContent { Id = c.Id, Type = c.Type, Object = new ObjectSerializer().SerializeObject(c.Object) })
                .ToArray() };
        }

        public QueryNotificationsResult QueryNotifications(QueryNotificationsRequest request)
        {
            return new QueryNotificationsResult { Notifications = Notifications(request.AppId)
                .Where(n => (n.SectionId ?? "") == (request.SectionId ?? ""))
                .Select(n => new NotificationItem { Id = n.Id, Date = n.Date, DisplayCount = n.DisplayCount, DisplayType = n.DisplayType, Message = n.Message, SectionId = n.SectionId })
                .ToArray() };
        }

        public GetNotificationSummaryResult GetNotificationSummary(GetNotificationSummaryRequest request)
        {
            return new GetNotificationSummaryResult { Notifications = Notifications(request.AppId)
                .Select(n => new Notification { Id = n.Id, Date = n.Date, DisplayCount = n.DisplayCount, Message = n.Message, SectionId = n.SectionId, Type = n.Type, InterestCategory = n.InterestCategory })
                .ToArray() };
        }

        IEnumerable<NotificationRecord> Notifications(int appId)
        {
            return _data.Load<NotificationRecord>("notifications", appId).Where(n => n.Date <= DateTime.UtcNow).OrderByDescending(n => n.Date);
        }

        /// <summary>The first poll of the app that this device has not answered.</summary>
        public GetPollsResult GetPolls(GetPollsRequest request)
        {
            var answered = _data.ReceivedOf<SubmitPollRequest>().Where(a => a.AppId == request.AppId && a.DeviceId == request.DeviceId).Select(a => a.PollId).ToList();
            return new GetPollsResult { PollItem = _data.Load<Poll>("polls", request.AppId).FirstOrDefault(p => !answered.Contains(p.Id)) };
        }

        /// <summary>Keeps a push message that an editor sends to the app's users.</summary>
        public SendNotification SendNotification(SendNotificationRequest request)
        {
            _data.Keep("SendNotification", request);
            return new SendNotification();
        }

        /// <summary>Keeps what the app adds (e.g. a filled-in form); a content object added to a section is served with it from then on.</summary>
        public bool AddContentItem(AddContentItemRequest request)
        {
            _data.Keep("AddContentItem", request);
            return true;
        }

        /// <summary>The content objects added by the app, numbered after the stored ones in the order they came; one sent with an id replaces the item of that id.</summary>
        IEnumerable<ContentObject> Added(int appId)
        {
            int id = 900000;
            foreach (var request in _data.ReceivedOf<AddContentItemRequest>())
            {
                id++;
                if (request.AppId != appId)
                    continue;
                ContentObject added;
                try
                {
                    added = new ObjectSerializer().DeserializeObject<ContentObject>(request.Item.ContentObject);
                }
                catch (InvalidOperationException)
                {
                    continue;
                }
                added.ContentId = request.Item.Id != 0 ? request.Item.Id : id;
                added.SectionId ??= request.Item.SectionId;
                added.PublishDate = request.Item.PublishDate;
                yield return added;
            }
        }

        /// <summary>Keeps a sign-up for a stored item's subscription (e.g. the number of persons coming).</summary>
        public SubscribeForContentResult SubscribeForContent(SubscribeForContentRequest request)
        {
            if (!_data.Load<ContentObject>("content", request.AppId).Any(c => c.Subscription?.ContentSubscriptionId == request.ContentSubscriptionId))
                throw new ArgumentException("Unknown subscription " + request.ContentSubscriptionId);
            _data.Keep("SubscribeForContent", request);
            return new SubscribeForContentResult();
        }

        /// <summary>Keeps an uploaded file as data/blobs/<name>; its name is its address on the replacement.</summary>
        public UploadBlobResponse UploadBlob(UploadBlobRequest request)
        {
            string name = System.IO.Path.GetFileName(request.Name);
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(_data.Directory, "blobs"));
            System.IO.File.WriteAllBytes(System.IO.Path.Combine(_data.Directory, "blobs", name), request.Blob);
            return new UploadBlobResponse { FileName = _data.BaseUrl + "/blobs/" + name };
        }

        /// <summary>A known, unblocked user with the right password gets a new session, kept as data/sessions/<key> (holding the user name).</summary>
        public AuthenticateAppUserResult AuthenticateAppUser(AuthenticateAppUserRequest request)
        {
            var user = UserNamed(request.AppId, request.Username);
            if (user == null || user.Password != request.Password)
                return new AuthenticateAppUserResult();
            if (user.Blocked)
                return new AuthenticateAppUserResult { UserBlocked = true };
            string key = Guid.NewGuid().ToString("N");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(SessionFile(key)));
            System.IO.File.WriteAllText(SessionFile(key), user.Username);
            return new AuthenticateAppUserResult { Success = true, UserId = user.Id, SessionKey = key, AccountType = (int)(user.IsTeacher ? AccountType.Teacher : AccountType.Parent) };
        }

        /// <summary>A session is valid while its file is there and names this user, who is not blocked since.</summary>
        public ValidateSessionResult ValidateSession(ValidateSessionRequest request)
        {
            string file = SessionFile(request.SessionKey);
            bool valid = request.SessionKey?.Length > 0 && System.IO.File.Exists(file) && string.Equals(System.IO.File.ReadAllText(file), request.Username, StringComparison.OrdinalIgnoreCase);
            var user = UserNamed(request.AppId, request.Username);
            return new ValidateSessionResult { Success = valid && user != null && !user.Blocked, UserBlocked = user?.Blocked == true };
        }

        UserRecord UserNamed(int appId, string username) =>
            _data.Load<UserRecord>("users", appId).FirstOrDefault(u => string.Equals(u.Username, username, StringComparison.OrdinalIgnoreCase));

        string SessionFile(string key) => System.IO.Path.Combine(_data.Directory, "sessions", System.IO.Path.GetFileName(key ?? ""));

        /// <summary>The insurer's sign-in: a known, unblocked app user with the right password is its client.</summary>
        public AuthenticateResult Authenticate(AuthenticateRequest request)
        {
            var user = UserNamed(request.AppId, request.UserName);
            if (user == null || user.Blocked || user.Password != request.Password)
                return new AuthenticateResult();
            return new AuthenticateResult { Success = true, ClientId = user.Id, Username = user.Username, SessionKey = Guid.NewGuid().ToString("N") };
        }

        public RegisterThirdPartyDataResult RegisterThirdPartyData(RegisterThirdPartyDataRequest request)
        {
            _data.Keep("RegisterThirdPartyData", request);
            return new RegisterThirdPartyDataResult();
        }

        public GetInsurancePoliciesResult GetInsurancePolicies(GetInsurancePoliciesRequest request) => Insured<GetInsurancePoliciesResult>(request.ClientId);

        public GetAssurancePersonalInfoResult GetAssurancePersonalInfo(GetAssurancePersonalInfoRequest request) => Insured<GetAssurancePersonalInfoResult>(request.ClientId);

        public GetAssuranceRelationsResult GetAssuranceRelations(GetAssuranceRelationsRequest request)
        {
            var result = Insured<GetAssuranceRelationsResult>(request.ClientId);
            if (result.Relations != null)
                return result;
            // Without stored relations the insured client is his only relation.
            var info = GetAssurancePersonalInfo(new GetAssurancePersonalInfoRequest { ClientId = request.ClientId });
            var person = new AssurancePersonalInfo();
            foreach (var property in typeof(AssurancePersonalInfo).GetProperties())
                property.SetValue(person, property.GetValue(info));
            person.Identifier = string.IsNullOrEmpty(info.Identifier) ? request.ClientId : info.Identifier;
            result.Relations = new[] { person };
            return result;
        }

        public GetAssuranceContactInfoResult GetAssuranceContactInfo(GetAssuranceContactInfoRequest request) => Insured<GetAssuranceContactInfoResult>(request.ClientId);

        /// <summary>
        /// A plain stand-in of the map renderer: a picture of the size asked, with the marker at its place
        /// from the centre (a degree is taken as a fixed number of pixels for the zoom); no map is drawn.
        /// </summary>
        public GetStaticMapResult GetStaticMap(GetStaticMapRequest request)
        {
            using var bitmap = new SkiaSharp.SKBitmap(request.Width, request.Height);
            using var canvas = new SkiaSharp.SKCanvas(bitmap);
            canvas.Clear(new SkiaSharp.SKColor(0xEE, 0xEA, 0xE0));
            double scale = 256 * Math.Pow(2, request.Zoom) / 360;
            canvas.DrawCircle((float)(request.Width / 2 + (request.MarkerY - request.CentreY) * scale), (float)(request.Height / 2 - (request.MarkerX - request.CentreX) * scale), 12, new SkiaSharp.SKPaint { Color = SkiaSharp.SKColors.Red, IsAntialias = true });
            using var png = bitmap.Encode(SkiaSharp.SKEncodedImageFormat.Png, 100);
            return new GetStaticMapResult { Data = png.ToArray() };
        }

        public GetAssuranceInvoicesResult GetAssuranceInvoices(GetAssuranceInvoicesRequest request) => Insured<GetAssuranceInvoicesResult>(request.ClientId);

        public GetInsuranceClaimsResult GetInsuranceClaims(GetInsuranceClaimsRequest request) => Insured<GetInsuranceClaimsResult>(request.ClientId);

        public GetAssuranceDocumentsResult GetAssuranceDocuments(GetAssuranceDocumentsRequest request) => Insured<GetAssuranceDocumentsResult>(request.ClientId);

        /// <summary>The parts the insurer asks of the client, each with the document uploaded for it (files/part-<Id>.pdf).</summary>
        public GetAssurancePartsListResult GetAssurancePartsList(GetAssurancePartsListRequest request)
        {
            var result = Insured<GetAssurancePartsListResult>(request.ClientId);
            foreach (var part in result.Parts ?? new AssurancePart[0])
                if (System.IO.File.Exists(PartFile(request.ClientId, part.Id)))
                    part.DocumentId = "part-" + part.Id;
            return result;
        }

        public UploadAssurancePartResult UploadAssurancePart(UploadAssurancePartRequest request)
        {
            if (Insured<GetAssurancePartsListResult>(request.ClientId, "GetAssurancePartsList").Parts?.Any(p => p.Id == request.PartId && p.CanUploadDocument) != true)
                return new UploadAssurancePartResult { ErrorMessage = "Unknown part " + request.PartId };
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(PartFile(request.ClientId, request.PartId)));
            System.IO.File.WriteAllBytes(PartFile(request.ClientId, request.PartId), Convert.FromBase64String(request.File));
            return new UploadAssurancePartResult { Success = true };
        }

        string PartFile(string clientId, int partId) => System.IO.Path.Combine(InsuredFolder(clientId), "files", "part-" + partId + ".pdf");

        /// <summary>One of the client's documents with its file, from data/insurance/<ClientId>/files/.</summary>
        public GetAssuranceDocumentResult GetAssuranceDocument(GetAssuranceDocumentRequest request)
        {
            var document = Insured<GetAssuranceDocumentsResult>(request.ClientId, "GetAssuranceDocuments").Documents?.FirstOrDefault(d => d.Id == request.DocumentId);
            string file = System.IO.Path.Combine(InsuredFolder(request.ClientId), "files", System.IO.Path.GetFileName(document?.FileName ?? ""));
            if (document == null || !System.IO.File.Exists(file))
                return new GetAssuranceDocumentResult { ErrorMessage = "Unknown document " + request.DocumentId };
            document.Blob = System.IO.File.ReadAllBytes(file);
            return new GetAssuranceDocumentResult { Success = true, Document = document };
        }

        /// <summary>What the insurer holds of a client, as the operation answers it: data/insurance/<ClientId>/<operation>.xml.</summary>
        T Insured<T>(string clientId, [System.Runtime.CompilerServices.CallerMemberName] string operation = null) where T : new()
        {
            string file = System.IO.Path.Combine(InsuredFolder(clientId), operation + ".xml");
            if (!System.IO.File.Exists(file))
                return new T();
            using (var reader = System.Xml.XmlReader.Create(file))
                return (T)new System.Runtime.Serialization.DataContractSerializer(typeof(T)).ReadObject(reader);
        }

        string InsuredFolder(string clientId) => System.IO.Path.Combine(_data.Directory, "insurance", System.IO.Path.GetFileName(clientId ?? ""));

        /// <summary>The apps a container can add: every stored app, or those that have each of the request's settings.</summary>
        public SearchForContainerAppsResult SearchForContainerApps(SearchForContainerAppsRequest request)
        {
            var apps = System.IO.Directory.GetFiles(System.IO.Path.Combine(_data.Directory, "apps"), "*.xml")
                .Select(f => _data.LoadApp(int.Parse(System.IO.Path.GetFileNameWithoutExtension(f))))
                .Where(a => request.Settings == null || request.Settings.All(s => a.AppSettings?.Any(k => k.Key == s.Key && k.Value == s.Value) == true));
            return new SearchForContainerAppsResult { AppList = apps.Select(a => new ContainerApp { AppId = a.AppId, Name = a.FullName ?? a.AppName, Location = a.Location }).ToArray() };
        }

        public StudentAccountResult GetStudentAccountInfoEx(StudentAccountRequestEx request)
        {
            var user = _data.Load<UserRecord>("users", request.AppId).FirstOrDefault(u => u.Id == request.UserAccountId) ?? throw new ArgumentException("Unknown user " + request.UserAccountId);
            return new StudentAccountResult { UserAccountId = user.Id, FirstName = user.FirstName, LastName = user.LastName, Email = user.Email, Birthdate = user.Birthdate, UserIds = user.Children.ToArray(), GroupIds = new int[0] };
        }

        public SubmitPollResult SubmitPoll(SubmitPollRequest request)
        {
            _data.Keep("SubmitPoll", request);
            return new SubmitPollResult();
        }

        /// <summary>The settings this push token sent last, else the stored ones of the token or of every token.</summary>
        public GetUserSettingsResult GetUserSettings(GetUserSettingsRequest request)
        {
            string sent = _data.ReceivedOf<SetUserSettingsRequest>().LastOrDefault(s => s.AppId == request.AppId && s.PushToken == request.PushToken)?.UserSettings;
            if (sent != null)
                return new GetUserSettingsResult { User = new User { UserSettings = sent } };

            var stored = _data.Load<UserSettingsRecord>("usersettings", request.AppId);
            var settings = stored.FirstOrDefault(s => s.PushToken != null && s.PushToken == request.PushToken) ?? stored.FirstOrDefault(s => s.PushToken == null);
            return new GetUserSettingsResult { User = settings == null ? null : new User { UserSettings = settings.Settings == null ? null : ObjectSerializer.Compress(settings.Settings.OuterXml) } };
        }

        public SetUserSettingsResult SetUserSettings(SetUserSettingsRequest request)
        {
            _data.Keep("SetUserSettings", request);
            return new SetUserSettingsResult();
        }

        public RegisterPushResult RegisterPush(RegisterPushRequest request)
        {
            _data.Keep("RegisterPush", request);
            return new RegisterPushResult();
        }

        public UnregisterPushResult UnregisterPush(UnregisterPushRequest request)
        {
            _data.Keep("UnregisterPush", request);
            return new UnregisterPushResult();
        }

        public AppLogResult AppLog(AppLogRequest request)
        {
            _data.Keep("AppLog", request);
            return new AppLogResult();
        }

        public GetLoginGroupsResult GetLoginGroups(GetLoginGroupsRequest request)
        {
            return new GetLoginGroupsResult { Groups = _data.Load<LoginGroupRecord>("logingroups", request.AppId)
                .Where(g => g.LoginId == request.LoginId)
                .Select(g => new Content { Id = g.Group.ContribId, AppId = request.AppId, ContentType = (int)MobileCMS_DTO.ContentType.Groups, ContentObject = new ObjectSerializer().SerializeObject(g.Group) })
                .ToArray() };
        }

        public GetLessonSchedulesResult GetLessonSchedules(GetLessonSchedulesRequest request)
        {
            return new GetLessonSchedulesResult { Items = _data.Load<GetLessonSchedulesResult.Schedule>("lessonschedules", request.AppId).ToArray() };
        }
    }
}
