/*
 * Loads the logged-in user's inbox from the content service and turns each returned item into a
 * row object the page can bind to. LoadMessages builds a signed request, and its completion
 * handler deserializes the items, sorts them, classifies each one from its contributor
 * connections, and picks an image, a row colour and shortened preview text. The handler writes the
 * shared fields FillImage and isChildInGroup while it walks each message, so classification
 * depends on the order of connections within a message. When a reply has been processed, the
 * handler stores a flag and runs the callback passed to the constructor so the page can read
 * MessageObjectList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Windows.Input;
using System.Net;

using Velrivel.Core.PCL;
using Velrivel.Views.Models.Content;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    /// <summary>
    /// Inherits the Translation lookup, the app colours and the helper access from MainDataModel,
    /// and reads student, group and account data from the shared UsersGroupsModel.I instance.
    /// </summary>
    public class PersonalInboxHomeModel : MainDataModel, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Runs once per successful reply, after MessageObjectList has been rebuilt; it is not run
        /// when the reply has an error or a null result.
        /// </summary>
        Action _action;
        string _loadingText = string.Empty;
        string _filtertext = string.Empty;
        public event System.ComponentModel.PropertyChangedEventHandler
       PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached, so setting a property with no
        /// subscribers does nothing.
        /// </summary>
        private void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public AppSection Section { get; set; }
        public List<FilterItems> FilterItemsList { get; set; }
        public string TitleLabel { get; set; }
        /// <summary>
        /// Holds the deserialized items in newest-first order; it is replaced on every completed
        /// load.
        /// </summary>
        public List<ContentObject> messageList;
        /// <summary>
        /// Replacing this list raises no change notification, so the page learns of new rows only
        /// through the constructor's callback.
        /// </summary>
        public List<MessageObject> MessageObjectList { get; set; }
        public bool IsPullToRefreshEnabled { get; set; } = false;
        public bool IsRefreshing { get; set; } = false;
        public ICommand RefreshCommand { get; set; } = null;

        /// <summary>
        /// One entry per filter choice: Id 0 stands for all messages, and every other Id is a
        /// student ID taken from the student list.
        /// </summary>
        public class FilterItems
        {
            public string Title { get; set; }
            public int Id { get; set; }
        }


        bool isBusy;
        public bool IsBusy
        {
            get { return isBusy; }
            set
            {
                // Skipping equal values avoids raising PropertyChanged when nothing changed;
                // LoadingText and FilterText use the same guard.
                if (isBusy == value)
                    return;

                isBusy = value;
                NotifyPropertyChanged("IsBusy");
            }
        }

        public string LoadingText
        {
            get { return _loadingText; }
            set
            {
                if (_loadingText == value)
                    return;

                _loadingText = value;
                NotifyPropertyChanged("LoadingText");
            }

        }

        public string FilterText
        {
            get { return _filtertext; }
            set
            {
                if (_filtertext == value)
                    return;

                _filtertext = value;
                NotifyPropertyChanged("FilterText");
            }

        }

        Command reloadMessagesCommand;
        public Command ReloadMessagesCommand
        {
            // Created lazily on first access. CanExecute reads IsBusy when asked, but Command does
            // not watch that property, so ChangeCanExecute must be called after each change to
            // IsBusy.
            get { return reloadMessagesCommand ?? (reloadMessagesCommand = new Command(ExecuteReloadMessagesCommand, () => !IsBusy)); }
        }

        async void ExecuteReloadMessagesCommand()
        {
            // Guards against a second run that starts before the button state has been refreshed.
            if (IsBusy)
                return;

            IsBusy = true;

            ReloadMessagesCommand.ChangeCanExecute();

            
            // LoadMessages returns as soon as the request is sent; IsBusy is cleared by the
            // completion handler when the reply arrives.
            LoadMessages();
        }


        /// <summary>
        /// Raises the refreshing event.
        /// </summary>
        public event EventHandler Refreshing;

        public void BeginRefresh()
        {
           
        }


        public void EndRefresh()
        {
        }


        public PersonalInboxHomeModel(AppSection section, System.Action action)
        {
            // The loading text stays on screen until the completion handler replaces it with a
            // no-items or error text.
            LoadingText = Translation["pi_loading"];
            Section = section;
            _action = action;
            TitleLabel = section.Name;
            MessageObjectList = new List<MessageObject>();
            FilterItemsList = new List<FilterItems>();
            // The all-messages entry is always first, so index 0 of the filter list is the default
            // choice.
            FilterItemsList.Add(new FilterItems { Title = Translation["pi_all_messages"], Id = 0});
            // If reading the student list throws, for example because it is still null, the filter
            // keeps only the all-messages entry.
            try
            {
                foreach (var student in UsersGroupsModel.I.StudentsDataList)
                {
                    FilterItemsList.Add(new FilterItems { Title = student.Name, Id = student.ID });
                }
            }
            catch (Exception)
            {
                System.Diagnostics.Debug.WriteLine("Usergroupsmodel nog niet opgehaald");
            }          
           
        }

        /// <summary>
        /// Returns a "to" line for students whose GroupName matches the message's
        /// ContribConnection2 text. It returns an empty string when the student list is null or
        /// nothing matches.
        /// </summary>
        public string GetFromMessages(ContentObject message)
        {

            if (UsersGroupsModel.I.StudentsDataList != null)
            {
                var _childrenMessageobject = UsersGroupsModel.I.StudentsDataList.FindAll(x => x.GroupName == message.ContribConnection2.ToString());
                if (_childrenMessageobject != null)
                {
                    if (_childrenMessageobject.Count == 1)
                    {
                        // Side effect: with exactly one match, the message is tagged with that
                        // student's ID in ContribConnection1.
                        message.ContribConnection1 = _childrenMessageobject[0].ID;
                        return Translation["pi_to"] + _childrenMessageobject[0].Name;
                    }
                    else if (_childrenMessageobject.Count > 1)
                    {
                        // The shared field is cleared on each call so names from an earlier
                        // message do not leak in. For students Ann and Bob, the result is the
                        // to-text followed by " Ann Bob", with each name preceded by a space.
                        combinedStudents = "";
                        foreach (var student in _childrenMessageobject)
                        {
                            combinedStudents = combinedStudents + " " + student.Name;
                        }                        
                        return Translation["pi_to"] + combinedStudents;
                    }
                    else return "";
                }
                else return "";
            }
            return "";

        }

        /// <summary>
        /// Category of the message currently being processed, set only when a connection matches;
        /// the image fallback below compares it with the strings parentImage, studentImage and
        /// groupImage.
        /// </summary>
        public string FillImage { get; set; }
        /// <summary>
        /// Set when a student connection matches, so that a later group connection in the same
        /// message does not relabel the message as a group message; it is reset after each message.
        /// </summary>
        public bool isChildInGroup { get; set; }
        private string combinedStudents;

        /// <summary>
        /// Loads the messages.
        /// </summary>
        public void LoadMessages()
        {
            // Every call creates a new client and subscribes a new completion handler to it.
            MobileCMSServiceReference.MobileCMSServiceClient wcfService = DataHelper.GetWcfService();
            var req = new MobileCMSServiceReference.GetContentItemsRequestEx();
            
            var config = DataHelper.GetAppConfig();
            req.AppId = config.AppId;
            req.BranchId = DataHelper.GetSelectedBranchIdInt();
            req.SectionId = Section.Id;

            var operationsList = new List<MobileCMSServiceReference.GetContentItemsRequestEx.CustomOperation>();

            var paramDataList = new List<MobileCMSServiceReference.GetContentItemsRequestEx.CustomOperation.Parameter>();
            var operation1 = new MobileCMSServiceReference.GetContentItemsRequestEx.CustomOperation();
            // The server-side operation, named by this Id, receives the user account as its only
            // parameter.
            operation1.Id = "ExtendedPersonalInboxFilter";
            // When no client id is stored, 0 is sent as both the account parameter and the login
            // id.
            var userId = UserData.GetInt("singlelogin_clientid", 0);

            var paramData1 = new MobileCMSServiceReference.GetContentItemsRequestEx.CustomOperation.Parameter();
            paramData1.ParameterName = "UserAccountId";
            paramData1.Value = userId.ToString();

            paramDataList.Add(paramData1);

            req.LoginId = userId;
            operation1.Parameters = paramDataList.ToArray();
            operationsList.Add(operation1);
            req.CustomOperations = operationsList.ToArray();

            // The hash is computed over the section id, login id, app id and branch id
            // concatenated as strings in that order, so changing any of these request values
            // requires building the same string again.
            req.Hash = DataHelper.PasswordHash(req.SectionId + req.LoginId.Value.ToString() + req.AppId + DataHelper.GetSelectedBranchIdStr());



            // The handler is attached before the async call is started, so the completion cannot
            // be missed.
            wcfService.GetContentItemsExCompleted += (s, ev) =>
            {
                IsBusy = false;
                ReloadMessagesCommand.ChangeCanExecute();

                if (ev.Error != null)
                {
                    Debug.WriteLine(ev.Error);
                    // On error, the old MessageObjectList is kept and the callback is not run;
                    // only the loading text changes.
                    LoadingText = Translation["pi_error_data"];

                    return;
                }

                if (ev.Result == null)
                {
                    Debug.WriteLine("Geen resultaten");
                    LoadingText = Translation["pi_no_items"];
                    return;
                }

                // An empty reply sets the no-items text but does not return: processing continues,
                // builds an empty list and still runs the callback.
                if (ev.Result.ContentItems.Length == 0)
                {
                    LoadingText = Translation["pi_no_items"];
                    Debug.WriteLine("Er zijn geen items");
                }

                var bytes = new List<MobileCMSServiceReference.Content>(ev.Result.ContentItems);



                var serializer = new Velrivel.Core.PCL.Serializer.ObjectSerializer();
                messageList = new List<ContentObject>();

                foreach (var m in bytes)
                {

                    // Each service item carries its ContentObject in serialized form; a
                    // ContentObject is created for each item before sorting.
                    ContentObject messagesObject = (ContentObject)serializer.DeserializeObject<ContentObject>(m.ContentObject);
                    messageList.Add(messagesObject);
                }

                //we reverse to show most recent added, complete list at once
                messageList = messageList.OrderByDescending(x => x.PublishDate).ToList();



                // A fresh list is assigned rather than cleared, so a reference the page took
                // earlier keeps the previous rows.
                MessageObjectList = new List<MessageObject>();
                foreach (ContentObject message in messageList)
                {

                    // A Link1 that is blank or whitespace gives an empty document link.
                    var _documentlink = "";
                    if (!string.IsNullOrWhiteSpace(message.Link1))
                    {
                        _documentlink = message.Link1;
                    }


                    //Image visible
                    bool _imagevisible = false;

                    //BackgroundColor
                    Color color = AppColor3;

                   // Uses the position in the sorted list to alternate colours: index 0 gets
                   // AppColor3, index 1 gets AppColor4, index 2 gets AppColor3 again.
                   int msgindex = messageList.FindIndex(x => x == message);

                    if (msgindex % 2 != 0)
                    {
                        color = AppColor4;
                    }
                    else
                    {
                        color = AppColor3;  
                    }



                    //Type van contenttObject

                  
                    string _typeOfMessage = "";
                    string _imageTypeString = "";
                    FillImage = null;


                    // Every connection is checked against all three types in turn, so when a
                    // message has several connection types, the one that matches last decides the
                    // type label and image.
                    foreach (var ContribConnection in message.ContribConnections)
                    {
                        if (ContribConnection.ContentType == MobileCMS_DTO.ContentType.PIAccountMessage)
                        {
                            _typeOfMessage = Translation["pi_personal_message"]; // "Persoonlijk bericht";
                            _imageTypeString = "pi_personal.png";

                            FillImage = "parentImage";

                            // A personal connection replaces Val7 with the account holder's name,
                            // discarding anything added from earlier connections, and Val7 becomes
                            // empty when there is no account info.
                            if (UsersGroupsModel.I.AccountInfo != null)
                                message.Val7 = UsersGroupsModel.I.AccountInfo.PersonName;
                            if (message.Val7 == null)
                                message.Val7 = "";

                        }
                        if (ContribConnection.ContentType == MobileCMS_DTO.ContentType.PIStudentMessage)
                        {
                            if (UsersGroupsModel.I.StudentsDataList != null)
                            {
                                // Only connections whose ContribId belongs to one of the user's
                                // own students mark the message as a student message.
                                UsersGroupsModel.StudentObject stud = UsersGroupsModel.I.StudentsDataList.Find(x => x.ID == ContribConnection.ContribId);

                                if (stud != null)
                                {
                                    _typeOfMessage = Translation["pi_personal_message"]; // "Persoonlijk bericht";
                                    _imageTypeString = "pi_personal.png";

                                    FillImage = "studentImage";

                                    // Names are appended with a comma: if Val7 already holds "Ann"
                                    // and the student is Bob, it becomes "Ann, Bob".
                                    if (message.Val7 != null)
                                    {
                                        message.Val7 = message.Val7 + ", " + stud.Name;
                                        isChildInGroup = true;
                                    }
                                    else
                                    {
                                        message.Val7 = stud.Name;
                                        isChildInGroup = true;
                                    }
                                }

                            }
                        }
                        if (ContribConnection.ContentType == MobileCMS_DTO.ContentType.PIGroupMessageCategory)
                        {

                            //Data van groepen laden naar viewitem
                            if (UsersGroupsModel.I.GroupsList != null)
                            {

                                MobileCMS_DTO.GenericObjects.Category grp = UsersGroupsModel.I.GroupsList.Find(x => x.ContribId == ContribConnection.ContribId);

                                if (grp != null)
                                {
                                    // A group connection is labelled as a group message only if no
                                    // student connection of this message has matched before it.
                                    if (isChildInGroup != true)
                                    {
                                        _typeOfMessage = Translation["pi_group_message"];
                                        _imageTypeString = "pi_group.png";

                                        FillImage = "groupImage";

                                        if (message.Val7 != null)
                                        {
                                            message.Val7 = message.Val7 + ", " + grp.Name;
                                        }
                                        else
                                        {
                                            message.Val7 = grp.Name;
                                        }
                                    }
                                }
                            }
                        }
                        
                    }






                    // Cleared here so the student match of one message does not suppress group
                    // labelling of the next one.
                    isChildInGroup = false;

                    //Images

                    string _imageurl = "";
                    // A fixed default used when no branch below picks an image.
                    Uri _url = new Uri("http://www.velrivel.example");

                    // When the message has its own image, the URL is the section's small-image
                    // base path followed by the ImageLarge file name.
                    if (!String.IsNullOrEmpty(message.ImageLarge))
                    {
                        _imageurl = DataHelper.GetImageBasePathSmall(
                                       Section.SectionType, Section,
                                       message,
                                       config.AppId);
                        Debug.WriteLine(_imageurl);
                        _url = new Uri(_imageurl + message.ImageLarge);
                        _imagevisible = true;
                    }
                    else
                    {
                        // Without an own image, a placeholder is chosen from the message category
                        // stored in FillImage.
                        if (FillImage == "parentImage")
                        {
                            _imagevisible = true;

                            string url = "https://files.example/appfiles/pi_blur3.jpg";
                            _url = new Uri(url);

                        }
                        if (FillImage == "studentImage")
                        {
                            _imagevisible = true;

                            string url = "https://files.example/appfiles/pi_blur4.jpg";

                            _url = new Uri(url);
                        }
                        if (FillImage == "groupImage")
                        {
                            _imagevisible = true;

                            string url = "https://files.example/appfiles/pi_blur5.jpg";

                            _url = new Uri(url);
                        }


                        //exception for bugprogress makkelijker mee om te gaan, anders geen foutmelding.
                        if (config.AppType != MobileCMS_DTO.AppType.BugProgrssRetourApp)
                        {
                            // This check runs after the category checks, so for every other app
                            // type the default image replaces the category placeholder.
                            _imagevisible = true;

                            string url = "https://files.example/appfiles/pi_default.jpg";


                            _url = new Uri(url);
                        }


                    }


                    var _bodytemp = message.Body;
                    // Appended to shortened text to show that it was cut.
                    var _messagecutoff = ">";



                    if (message.Body != null)
                    {
                        // The cut length depends on whether an image takes up row space: 50
                        // characters with an image, 120 without. The cut is taken from the raw
                        // body, and the last step below strips tags and decodes entities from the
                        // cut text; a 200-character body without an image becomes its first 120
                        // raw characters plus the marker, then stripped.
                        if (message.Body.Length > 50 && message.ImageLarge != null)
                        {
                            _bodytemp = WebUtility.HtmlDecode(HtmlRemovalForms.StripTagsCharArray(_bodytemp));
                            _bodytemp = message.Body.Substring(0, 50);
                            _bodytemp += _messagecutoff;
                        }
                        else if (message.Body.Length > 120 && message.ImageLarge == null)
                        {
                            _bodytemp = WebUtility.HtmlDecode(HtmlRemovalForms.StripTagsCharArray(_bodytemp));
                            _bodytemp = message.Body.Substring(0, 120);
                            _bodytemp += _messagecutoff;
                        }
                        // Runs on every non-null body, so short bodies are also cleaned of tags
                        // and entities.
                        _bodytemp = WebUtility.HtmlDecode(HtmlRemovalForms.StripTagsCharArray(_bodytemp));
                    }




                    var _titletemp = message.Title;
                    if (message.Title != null)
                    {
                        // Titles use the same scheme with limits of 25 characters with an image
                        // and 50 without.
                        if (message.Title.Length > 25 && message.ImageLarge != null)
                        {
                            _titletemp = message.Title.Substring(0, 25);
                            _titletemp += _messagecutoff;
                        }
                        else if (message.Title.Length > 50 && message.ImageLarge == null)
                        {
                            _titletemp = message.Title.Substring(0, 50);
                            _titletemp += _messagecutoff;
                        }
                    }










                    // A message that fails while its row is built is logged and skipped, and the
                    // remaining messages are still added.
                    try
                    {
                        MessageObjectList.Add(new MessageObject()
                        {
                            MessageText = _bodytemp,
                            MessageDate = message.PublishDate.ToString("dd-MM-yyyy") + " - " + _typeOfMessage,
                            MessageTitle = _titletemp,
                            BackgroundColor = color,
                            AdressedNameText = message.Val7,
                            TypeImageSource = ImageSource.FromStream(() => Helper.GetColoredImageColor6Light(_imageTypeString)),
                            MessageImage = ImageSource.FromUri(_url),
                            MessageImageString = _url.ToString(),
                            ImageVisible = _imagevisible,
                            ImageTypeString = _imageTypeString,
                            FullBody = message.Body,
                            FullTitle = message.Title,
                            DocumentLink = _documentlink,
                            MessageId = message.ContribConnections,
                        });
                    }
                    catch (Exception e)

                    {
                        Debug.WriteLine(e);
                    }
                }
                // Records under this key that the inbox data has been processed, before the page
                // is notified.
                UserData.PutString("DataActionPersonalInboxPage", "true");
                _action();
                
            };

            // Returns at once; all processing happens later in the completion handler attached
            // above.
            wcfService.GetContentItemsExAsync(req);
        }



    }
}
