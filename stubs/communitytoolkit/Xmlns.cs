// The toolkit's XAML namespace, as the pages write it (xmlns:toolkit="http://schemas.microsoft.com/dotnet/2022/maui/toolkit").
[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Views")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Behaviors")]

// Namespaces of the toolkit that the callers import but take nothing from. Each holds one empty
// type only so that its `using` resolves.
namespace CommunityToolkit.Maui { public static class NamespaceAnchor { } }
namespace CommunityToolkit.Maui.Media { public static class NamespaceAnchor { } }
namespace CommunityToolkit.Maui.Camera { public static class NamespaceAnchor { } }
namespace CommunityToolkit.Maui.Core.Extensions { public static class NamespaceAnchor { } }
