// Stand-in for the XLabs names the shared code still carries. The callers only import these
// namespaces and declare one IMediaPicker field that nothing assigns; the empty types make the
// imports resolve.
namespace XLabs { public static class NamespaceAnchor { } }
namespace XLabs.Enum { public static class NamespaceAnchor { } }
namespace XLabs.Forms { public static class NamespaceAnchor { } }
namespace XLabs.Forms.Controls { public static class NamespaceAnchor { } }
namespace XLabs.Ioc { public static class NamespaceAnchor { } }
namespace XLabs.Platform { public static class NamespaceAnchor { } }
namespace XLabs.Platform.Device { public static class NamespaceAnchor { } }
namespace XLabs.Platform.Services { public static class NamespaceAnchor { } }
namespace XLabs.Platform.Services.HttpClient { public static class NamespaceAnchor { } }

namespace XLabs.Platform.Services.Media
{
    public interface IMediaPicker
    {
    }
}
