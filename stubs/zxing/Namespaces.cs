// Namespaces of the ZXing mobile packages that the callers import but take nothing from. Each
// holds one empty type only so that its `using` resolves.
namespace ZXing.Mobile { public static class NamespaceAnchor { } }
namespace ZXing.Net.Maui { public static class NamespaceAnchor { } }
