// A namespace that StreamSetSelectorFragment imports and that holds nothing this program uses.
namespace IxsaZo.ViewModels.Components { internal static class NamespaceAnchor { } }
