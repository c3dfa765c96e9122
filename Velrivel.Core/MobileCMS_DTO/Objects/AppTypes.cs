/*
 * Declares the app kinds, the specific-content kinds, several enums that hold only None, and the
 * empty interface IConnectedObject.
 */
namespace MobileCMS_DTO.Objects
{
    /// <summary>
    /// No member has an explicit value, so each takes its position from zero (Bizz 0, Container 1,
    /// Gym 4), and inserting or reordering members shifts the numbers of those after.
    /// </summary>
    public enum AppType
    {
        Bizz,
        Container,
        School,
        School_Center,
        Gym,
        Insurance,
        Funeral,
        Help,
        ValdeZo,
        Extern,
        Extern_Ausbildung,
        Extern_Digital,
        Intern,
        AI_Iserlohn,
        Wochenkatalog,
        Zwa_Normal,
        Smart_Kom,
        QuickQRForSchool,
        BugProgrssRetourApp,
        Cyvavo,
        Dalbelix,
        DorneRen,
        OBDENIA,
        PelriroZuhause,
        LorverelMobileHealthRebrand
    }

    public enum AppSubType { None }

    public enum AppStatus { None }

    public enum SubscriptionType { None }

    public enum WebsiteSubscriptionType { None }

    public enum ContentSpecificType
    {
        None,
        DetailPage,
        ContactPersonInformation,
        HBKaartMapList,
        SinglePageAboutUs,
        SinglePageBecomeMember,
        SinglePageContact
    }

    public interface IConnectedObject
    {
    }
}
