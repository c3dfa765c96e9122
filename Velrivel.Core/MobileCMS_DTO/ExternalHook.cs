/*
 * Names an external hook by id and type, with optional extra data as text.
 */
namespace MobileCMS_DTO
{
    public class ExternalHook
    {
        public string HookId { get; set; }
        public string HookExtraData { get; set; }
        public ExternalHookType HookType { get; set; }
        public ExternalHook()
        {
        }
    }
}
