/*
 * Defines the numeric codes for each kind of menu content the app can show, from plain pages and
 * lists to gym, swim, school and insurance kinds. Every member has an explicit int value, so a
 * stored or sent code stays tied to its kind even if members are reordered. Related kinds share a
 * numeric band.
 */
namespace MobileCMS_DTO {
    /// <summary>
    /// Being an int-backed enum, any int casts to ContentType without error, so an unlisted code
    /// gives an unnamed value; Enum.IsDefined tells the two apart.
    /// </summary>
    public enum ContentType : int
    {
        
        /// <summary>
        /// None is the zero value, so a ContentType field or array element that was never assigned
        /// reads as None.
        /// </summary>
        None = 0,

        File = 3,

        SubMenu = 5,
        
        SinglePage = 10,
        
        CustomPage = 20,
        
        GenericList = 30,
   
        /// <summary>
        /// Values from 100 to 830 cover general content features, mostly in steps of ten.
        /// </summary>
        News = 100,
        
        PhotoGallery = 120,
        
        SocialMedia = 130,
        
        Events = 140,
        
        BusinessPartner = 150,
        
        Videos = 160,
        
        WebViewPage = 170,
        
        Jobs = 180,
        
        LocationFinder = 190,
        
        Club = 195,
        
        FormPage = 200,
        
        Feed = 210,
        
        MessageBoard = 220,
        
        MessageBoardCategory = 230,
        
        ClassBoard = 250,
        
        ClassBoardCategory = 260,
        
        ImageFile = 270,
        
        DocumentScan = 280,
        
        FunctionGroup = 310,
        
        Branch = 490,
        
        Location = 500,
        
        Category = 510,
        
        EventCategory = 515,
        
        JobCategory = 520,
        
        JobFunction = 530,
        
        JobRegion = 540,
        
        InterestCategory = 550,
        
        ProductCategory = 570,
        
        LocationCategory = 580,
        
        GalleryCategory = 600,
        
        FormsCarousel = 610,
        
        ContentManager = 700,
        
        PersonalInbox = 800,
        
        LoginRequest = 810,
        
        PersonalUser = 820,
        
        ProfileList = 830,
        
        /// <summary>
        /// Declared here but valued 95, so by value it sits between GenericList (30) and News
        /// (100); ordering by value will not match declaration order.
        /// </summary>
        UsersGroupsCategory = 95,
        
        UserAccount = 1000,
        
        Parent = 1010,
        
        UserAccountForPayment = 1020,
        
        Payment = 1500, 

        OnlineAfspraken = 2000,
        
        GameSlidingPuzzle = 3000,
        
        GameMemory = 3010, 

        Board = 5000, 

        Buienradar = 6000, 

        Favorites = 6100, 

        /// <summary>
        /// Gym-prefixed kinds occupy 10000 to 19000, with closely related variants one apart, e.g.
        /// GymClubPlannerActivity 10400 and GymClubPlanner2Activity 10401.
        /// </summary>
        GymLesson = 10000,
        
        GymInstructor = 10010,
        
        GymTraining = 10020,
        
        GymTests = 10030,
        
        GymExercises = 10040,
        
        GymTips = 10050,
        
        GymPersonalInfo = 10060,
        
        GymBossLesson = 10100,
        
        GymBoss2Lesson = 10110,
        
        GymMilatoExercises = 10200,
        
        GymDixysLesson = 10300,
        
        GymClubPlannerActivity = 10400,
        
        GymClubPlanner2Activity = 10401,
        
        GymLogifitActivity = 10500,

        GymControlPlusActivity = 10510,

        GymVelrivelLesson = 10600,
        
        GymCustomLeefstijlClub = 11000,

        GymTechnoGym = 12000,
        
        GymLifeFitness = 12010,
        
        GymFitnessVoordeelpas = 13000,
        
        GymKlikschema = 14000,
        
        GymSynrgy360 = 15000,
        
        GymNHNAppointments = 16000,
        
        GymBodySupport = 17000,
        
        GymBenFit = 17100,

        GymMilato = 18000,
        
        GymVitale = 19000,
        
        /// <summary>
        /// Swim-prefixed kinds use the 20000 band, school kinds 50000 and up, and insurance kinds
        /// 60100 to 60800 in steps of 100.
        /// </summary>
        SwimLLVSPrisator = 20000,
        
        SwimPrisatorPersonal = 20100,
        
        SwimPrisatorWebshop = 20200,
        
        SwimPrisatorWebshopOrderHistory = 20300,
        
        TelbeRexLessonReservation = 30000,
        
        TelbeRexProfilePage = 30100,

        FitCoins = 30200,
        
        SchoolSchoolGesprek = 50000,
        
        SchoolJouwZoekmachine = 50100,
        
        InsuranceSAFSchadeFormulier = 60100,
        
        InsurancePersonalInfo = 60200, 
        
        InsurancePolicyInfo = 60300,
        
        InsuranceDocuments = 60400, 
        
        InsurancePartsList = 60500,
        
        InsuranceInvoices = 60600,
        
        InsuranceContactInfo = 60700, 
        
        InsuranceClaims = 60800,
        
        WordpressMediaId = 100000,
        
        /// <summary>
        /// The two VirtualChildMenuItem kinds differ by one (110000 and 110001), so a range check
        /// on this band must include both.
        /// </summary>
        VirtualChildMenuItemConcrete = 110000,
        
        VirtualChildMenuItemTag = 110001,

        GymLessonReservationPage = 120000,

        SubscriptionForm = 130000,

        /// <summary>
        /// The three largest codes, 1000000, 1000100 and 1001000, stand apart from every other band
        /// and still fit well within int's range.
        /// </summary>
        PridavexInterface = 1000000, 

        GalralinPosts = 1000100,

        CyreVanScreener = 1001000,

        /// <summary>
        /// Kinds the app code names beyond the bands above, numbered from 2000000 on.
        /// </summary>
        AantalInHetZwembad = 2000000,

        AppLogic = 2000001,

        ArlasKlikschema = 2000002,

        ArticleList = 2000003,

        Attendify = 2000004,

        BenFitWebView = 2000005,

        BodySupportWebView = 2000006,

        BookingLogin = 2000007,

        BookingProductsLogin = 2000008,

        BookingSaltoLogin = 2000009,

        BosbotsGezondheidPolisBekijken = 2000010,

        Branches = 2000011,

        BusinessPartnerList = 2000012,

        CCSAutoInformation = 2000013,

        CCSOnlineAanvraagFormulier = 2000014,

        CalbeviaIntakePage = 2000015,

        CalbeviaLPLPage = 2000016,

        CalbeviaMailboxPage = 2000017,

        CalbeviaNewsletterPage = 2000018,

        CalbeviaPersonalPhotoPage = 2000019,

        Calendar = 2000020,

        CardSwimsuit = 2000021,

        Chat = 2000022,

        ChatAttachment = 2000023,

        ChatOverview = 2000024,

        ChatSection = 2000025,

        ClaimForms = 2000026,

        ClassBoardSection = 2000027,

        Classboard = 2000028,

        ClassboardMessage = 2000029,

        CommentBlog = 2000030,

        ContactList = 2000031,

        ContactPage = 2000032,

        Container = 2000033,

        Content = 2000034,

        CosmosActivitySchedule = 2000035,

        CosmosSelectionApp = 2000036,

        DigitalGymProgram = 2000037,

        DigitalGymsipulatorPage = 2000038,

        Document = 2000039,

        DpdAssuranceArnhem = 2000040,

        DpdAssuranceHengelo = 2000041,

        DynamicHtml = 2000042,

        Event = 2000043,

        EventItemList = 2000044,

        EventList = 2000045,

        ExhibitorList = 2000046,

        ExtendedGymLessons = 2000047,

        ExternalLink = 2000048,

        FetchContent = 2000049,

        File_Application_Profiles_Image = 2000050,

        Filter = 2000051,

        FilterPage = 2000052,

        FitForFunPage1 = 2000053,

        FitForFunPage3 = 2000054,

        FitForFunProfile2 = 2000055,

        FixedPersonalInbox = 2000056,

        Form = 2000057,

        Fotos = 2000058,

        FunOnTrainerPage = 2000059,

        FuneralFavoritesPage = 2000060,

        GezondheidPolisBekijkenVrouweCasper = 2000061,

        GroupCalendar = 2000062,

        Groups = 2000063,

        GymNHNAppointmentOverview = 2000064,

        HRM = 2000065,

        Header = 2000066,

        HealthCoachProgram = 2000067,

        HealthCoachWebView = 2000068,

        HubSidoreAppointments = 2000069,

        InformationCOA = 2000070,

        InsuranceClaimsPage = 2000071,

        InsuranceContactInfoDetail = 2000072,

        InsuranceDocumentScan = 2000073,

        InsuranceDocumentsPage = 2000074,

        InsuranceInvoicesPage = 2000075,

        InsurancePartsListPage = 2000076,

        InsurancePersonalInfoDetail = 2000077,

        InsurancePolicyPage = 2000078,

        Inzendingen = 2000079,

        ItemList = 2000080,

        JouwZoekmachine = 2000081,

        KlikschemaWebView = 2000082,

        LLVSStart = 2000083,

        Link = 2000084,

        List = 2000085,

        Lms = 2000086,

        LoadStatus = 2000087,

        Login = 2000088,

        MemberCard = 2000089,

        MemberList = 2000090,

        MemoryGameWebView = 2000091,

        Menu = 2000092,

        MessageUser = 2000093,

        MilatoWebView = 2000094,

        MultiSectionFormPage = 2000095,

        MyAccount = 2000096,

        MyVitaleWebView = 2000097,

        NewsList = 2000098,

        PIAccountMessage = 2000099,

        PIGroupMessageCategory = 2000100,

        PIStudentMessage = 2000101,

        PKGroups = 2000102,

        PKStudenten = 2000103,

        Page = 2000104,

        Personal = 2000105,

        PersonalInboxMessages = 2000106,

        PersonalInboxPersonalPage = 2000107,

        PersonalInboxProfileList = 2000108,

        PersonalInboxSection = 2000109,

        Photo = 2000110,

        PhotoList = 2000111,

        PrikbordCategory = 2000112,

        PrikbordPost = 2000113,

        PrisatorAddPayment = 2000114,

        PrisatorOrderPaymentHistoryPage = 2000115,

        PrisatorSelectPersonPage = 2000116,

        PrisatorWebshopProductOverview = 2000117,

        ProductList = 2000118,

        PublicInformation = 2000119,

        PushNotificationPage = 2000120,

        ResultEntries = 2000121,

        SafeDriveInsuranceAssurance = 2000122,

        SchoolGesprekWebView = 2000123,

        SchuifpuzzelGameWebView = 2000124,

        Selection = 2000125,

        SettingPage = 2000126,

        ShoppingBoard_Products = 2000127,

        SingleItem = 2000128,

        Sportlink = 2000129,

        SwimLessonCards = 2000130,

        SwimPersonalTrainings = 2000131,

        SwimScheduleApp = 2000132,

        SynergyPlaylistHelper = 2000133,

        TableContent = 2000134,

        TainosiQuickLinks = 2000135,

        ThirdPartyBuchnerLogin = 2000136,

        ThirdPartyLorenzoLogin = 2000137,

        ThirdPartyRituLogin = 2000138,

        URLScheme = 2000139,

        VaccineDaily = 2000140,

        VideoListPage = 2000141,

        WalletEvents = 2000142,

        WebView = 2000143,

        ContentForumOverview = 2000144,

        Speakers = 2000145,

        Stands = 2000146,
    }
}
