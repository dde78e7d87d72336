// Stand-in for plug-ins whose namespaces the scripts only import (no type of theirs is used): one declaration each, with a marker type so that the namespace exists.
namespace DoozyUI { internal static class NamespaceMarker { } }
namespace GUIAnimator { internal static class NamespaceMarker { } }
namespace SmartLocalization { internal static class NamespaceMarker { } }
namespace GameDataEditor { internal static class NamespaceMarker { } }
namespace CodeStage.AntiCheat.ObscuredTypes { internal static class NamespaceMarker { } }
namespace COM.RENVILOR.Media.Common { internal static class NamespaceMarker { } }
namespace Unity.Linq { internal static class NamespaceMarker { } }
namespace UI.Toast { internal static class NamespaceMarker { } }
namespace Boom { internal static class NamespaceMarker { } }
namespace LitJson { internal static class NamespaceMarker { } }
namespace Mopsicus.InfiniteScroll { internal static class NamespaceMarker { } }
