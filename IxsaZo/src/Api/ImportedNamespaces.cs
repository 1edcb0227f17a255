// Namespaces that IxsaZoAPI.cs imports and that hold nothing this program uses.
namespace IxsaZo.ApiRequest { internal static class NamespaceAnchor { } }
namespace IxsaZo.Cache { internal static class NamespaceAnchor { } }
namespace IxsaZo.Di { internal static class NamespaceAnchor { } }
namespace IxsaZo.Feature { internal static class NamespaceAnchor { } }
namespace IxsaZo.Helpers { internal static class NamespaceAnchor { } }
