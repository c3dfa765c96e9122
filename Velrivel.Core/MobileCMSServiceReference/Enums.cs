namespace MobileCMSServiceReference {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContentType", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO")]
    public enum ContentType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        File = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SubMenu = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SinglePage = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CustomPage = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GenericList = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        News = 100,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhotoGallery = 120,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SocialMedia = 130,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Events = 140,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BusinessPartner = 150,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Videos = 160,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WebViewPage = 170,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Jobs = 180,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LocationFinder = 190,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Club = 195,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FormPage = 200,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Feed = 210,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MessageBoard = 220,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MessageBoardCategory = 230,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClassBoard = 250,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClassBoardCategory = 260,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImageFile = 270,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentScan = 280,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FunctionGroup = 310,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Branch = 490,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Location = 500,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Category = 510,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EventCategory = 515,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JobCategory = 520,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JobFunction = 530,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JobRegion = 540,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterestCategory = 550,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProductCategory = 570,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LocationCategory = 580,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GalleryCategory = 600,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FormsCarousel = 610,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContentManager = 700,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonalInbox = 800,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoginRequest = 810,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonalUser = 820,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProfileList = 830,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UsersGroupsCategory = 95,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserAccount = 1000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Parent = 1010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserAccountForPayment = 1020,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Payment = 1500,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnlineAfspraken = 2000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GameSlidingPuzzle = 3000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GameMemory = 3010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Board = 5000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Buienradar = 6000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Favorites = 6100,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymLesson = 10000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymInstructor = 10010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymTraining = 10020,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymTests = 10030,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymExercises = 10040,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymTips = 10050,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymPersonalInfo = 10060,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymBossLesson = 10100,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymBoss2Lesson = 10110,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymMilatoExercises = 10200,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymDixysLesson = 10300,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymClubPlannerActivity = 10400,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymClubPlanner2Activity = 10401,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymLogifitActivity = 10500,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymControlPlusActivity = 10510,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymVelrivelLesson = 10600,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymCustomLeefstijlClub = 11000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymTechnoGym = 12000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymLifeFitness = 12010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymFitnessVoordeelpas = 13000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymKlikschema = 14000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymSynrgy360 = 15000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymNHNAppointments = 16000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymBodySupport = 17000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymBenFit = 17100,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymMilato = 18000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymVitale = 19000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwimLLVSPrisator = 20000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwimPrisatorPersonal = 20100,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwimPrisatorWebshop = 20200,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwimPrisatorWebshopOrderHistory = 20300,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TelbeRexLessonReservation = 30000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TelbeRexProfilePage = 30100,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FitCoins = 30200,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SchoolSchoolGesprek = 50000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SchoolJouwZoekmachine = 50100,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InsuranceSAFSchadeFormulier = 60100,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InsurancePersonalInfo = 60200,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InsurancePolicyInfo = 60300,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InsuranceDocuments = 60400,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InsurancePartsList = 60500,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InsuranceInvoices = 60600,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InsuranceContactInfo = 60700,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InsuranceClaims = 60800,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WordpressMediaId = 100000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VirtualChildMenuItemConcrete = 110000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VirtualChildMenuItemTag = 110001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymLessonReservationPage = 120000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SubscriptionForm = 130000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PridavexInterface = 1000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GalralinPosts = 1000100,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CyreVanScreener = 1001000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AantalInHetZwembad = 2000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AppLogic = 2000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArlasKlikschema = 2000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArticleList = 2000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Attendify = 2000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BenFitWebView = 2000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BodySupportWebView = 2000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BookingLogin = 2000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BookingProductsLogin = 2000008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BookingSaltoLogin = 2000009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BosbotsGezondheidPolisBekijken = 2000010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Branches = 2000011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BusinessPartnerList = 2000012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CCSAutoInformation = 2000013,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CCSOnlineAanvraagFormulier = 2000014,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CalbeviaIntakePage = 2000015,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CalbeviaLPLPage = 2000016,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CalbeviaMailboxPage = 2000017,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CalbeviaNewsletterPage = 2000018,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CalbeviaPersonalPhotoPage = 2000019,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Calendar = 2000020,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CardSwimsuit = 2000021,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Chat = 2000022,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChatAttachment = 2000023,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChatOverview = 2000024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChatSection = 2000025,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClaimForms = 2000026,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClassBoardSection = 2000027,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Classboard = 2000028,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClassboardMessage = 2000029,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CommentBlog = 2000030,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContactList = 2000031,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContactPage = 2000032,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Container = 2000033,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Content = 2000034,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CosmosActivitySchedule = 2000035,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CosmosSelectionApp = 2000036,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DigitalGymProgram = 2000037,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DigitalGymsipulatorPage = 2000038,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Document = 2000039,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DpdAssuranceArnhem = 2000040,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DpdAssuranceHengelo = 2000041,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DynamicHtml = 2000042,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Event = 2000043,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EventItemList = 2000044,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EventList = 2000045,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExhibitorList = 2000046,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExtendedGymLessons = 2000047,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExternalLink = 2000048,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FetchContent = 2000049,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        File_Application_Profiles_Image = 2000050,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Filter = 2000051,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FilterPage = 2000052,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FitForFunPage1 = 2000053,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FitForFunPage3 = 2000054,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FitForFunProfile2 = 2000055,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FixedPersonalInbox = 2000056,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Form = 2000057,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fotos = 2000058,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FunOnTrainerPage = 2000059,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FuneralFavoritesPage = 2000060,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GezondheidPolisBekijkenVrouweCasper = 2000061,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GroupCalendar = 2000062,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Groups = 2000063,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GymNHNAppointmentOverview = 2000064,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HRM = 2000065,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Header = 2000066,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HealthCoachProgram = 2000067,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HealthCoachWebView = 2000068,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HubSidoreAppointments = 2000069,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InformationCOA = 2000070,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InsuranceClaimsPage = 2000071,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InsuranceContactInfoDetail = 2000072,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InsuranceDocumentScan = 2000073,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InsuranceDocumentsPage = 2000074,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InsuranceInvoicesPage = 2000075,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InsurancePartsListPage = 2000076,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InsurancePersonalInfoDetail = 2000077,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InsurancePolicyPage = 2000078,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inzendingen = 2000079,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ItemList = 2000080,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JouwZoekmachine = 2000081,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KlikschemaWebView = 2000082,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LLVSStart = 2000083,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Link = 2000084,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        List = 2000085,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Lms = 2000086,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoadStatus = 2000087,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Login = 2000088,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MemberCard = 2000089,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MemberList = 2000090,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MemoryGameWebView = 2000091,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Menu = 2000092,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MessageUser = 2000093,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MilatoWebView = 2000094,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MultiSectionFormPage = 2000095,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MyAccount = 2000096,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MyVitaleWebView = 2000097,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NewsList = 2000098,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PIAccountMessage = 2000099,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PIGroupMessageCategory = 2000100,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PIStudentMessage = 2000101,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PKGroups = 2000102,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PKStudenten = 2000103,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Page = 2000104,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Personal = 2000105,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonalInboxMessages = 2000106,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonalInboxPersonalPage = 2000107,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonalInboxProfileList = 2000108,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonalInboxSection = 2000109,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Photo = 2000110,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhotoList = 2000111,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrikbordCategory = 2000112,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrikbordPost = 2000113,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrisatorAddPayment = 2000114,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrisatorOrderPaymentHistoryPage = 2000115,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrisatorSelectPersonPage = 2000116,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrisatorWebshopProductOverview = 2000117,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProductList = 2000118,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PublicInformation = 2000119,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PushNotificationPage = 2000120,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResultEntries = 2000121,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SafeDriveInsuranceAssurance = 2000122,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SchoolGesprekWebView = 2000123,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SchuifpuzzelGameWebView = 2000124,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Selection = 2000125,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SettingPage = 2000126,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShoppingBoard_Products = 2000127,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SingleItem = 2000128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sportlink = 2000129,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwimLessonCards = 2000130,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwimPersonalTrainings = 2000131,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwimScheduleApp = 2000132,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SynergyPlaylistHelper = 2000133,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TableContent = 2000134,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TainosiQuickLinks = 2000135,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ThirdPartyBuchnerLogin = 2000136,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ThirdPartyLorenzoLogin = 2000137,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ThirdPartyRituLogin = 2000138,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        URLScheme = 2000139,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VaccineDaily = 2000140,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VideoListPage = 2000141,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WalletEvents = 2000142,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WebView = 2000143,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        interessegebieden = 3000000,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Gender", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public enum Gender : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Male = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Female = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DisplayTypeEnum", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public enum DisplayTypeEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Alert = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Popup = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InsurancePolicyType", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public enum InsurancePolicyType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Travel = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Car = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Home = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HomeInsurance = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContentsInsurance = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Accident = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sickness = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Retirement = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Life = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Funeral = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Indemnity = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Capital = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pensions = 12,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChatStatus", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public enum ChatStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Active = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InsuranceClaimStatus", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public enum InsuranceClaimStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paraphed = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebshopPaymentMethod", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public enum WebshopPaymentMethod : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IDeal = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssuranceDocumentType", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public enum AssuranceDocumentType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VerzekeringsPolis = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GroeneKaart = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChildRelation", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public enum ChildRelation : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Biological = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NonBiological = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Caregiver = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Grandparent = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yourself = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BrotherSister = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssurancePartDocumentStatus", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public enum AssurancePartDocumentStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Requested = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssurancePersonalInfoType", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public enum AssurancePersonalInfoType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CoInsurer = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Partner = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Child = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TourStepType", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public enum TourStepType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Open = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Radio = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Info = 2,
    }
}
