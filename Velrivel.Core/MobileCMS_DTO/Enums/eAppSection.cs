namespace MobileCMS_DTO.Enums
{
    /// <summary>
    /// The sections of an event app, as the content types of the sections that show them: the
    /// agenda, the speakers, the stands and the exhibitors.
    /// </summary>
    public static class eAppSection
    {
        public const ContentType AGENDA = ContentType.Event;

        public const ContentType SPEAKERS = ContentType.Speakers;

        public const ContentType STANDS = ContentType.Stands;

        public const ContentType EXHIBITORS = ContentType.ExhibitorList;
    }
}
