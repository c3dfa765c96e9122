/*
 * Declares small enums with None members, plus an empty interface and options class.
 */
namespace MobileCMS_DTO
{
    public enum ContentStatus { None, Published }

    public enum AssocType { None }

    public enum ExternalHookType { None }
}

namespace Velrivel.Common.Business.Hermes
{
    public interface IPublishable
    {
    }

    public class PublishOptions
    {
    }
}
