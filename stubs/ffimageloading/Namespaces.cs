// Namespaces of FFImageLoading that the callers import but take nothing from. Each holds one
// empty type only so that its `using` resolves.
namespace FFImageLoading.Helpers { public static class NamespaceAnchor { } }
namespace FFImageLoading.Transformations { public static class NamespaceAnchor { } }
namespace FFImageLoading.DataResolverFactories { public static class NamespaceAnchor { } }
namespace FFImageLoading.Views { public static class NamespaceAnchor { } }
