// Namespaces the Android files import without using a type from them.
namespace Java.Nio { static class NamespaceAnchor { } }
namespace Java.Net { static class NamespaceAnchor { } }
namespace Java.Security { static class NamespaceAnchor { } }
namespace Android.Renderscripts { static class NamespaceAnchor { } }
namespace Android.Telecom { static class NamespaceAnchor { } }
namespace Android.Hardware.Display { static class NamespaceAnchor { } }
