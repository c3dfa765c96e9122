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
    }
}
