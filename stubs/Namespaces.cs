// Stand-in for the runtime: the namespaces that the code's `using` lines name and that hold
// nothing it calls. Each needs one type to exist for the compiler.

namespace GeneXus.Cache { internal static class NamespaceMarker { } }
namespace GeneXus.Cryptography { internal static class NamespaceMarker { } }
namespace GeneXus.Data.ADO { internal static class NamespaceMarker { } }
namespace GeneXus.Data.Patterns { internal static class NamespaceMarker { } }
namespace GeneXus.Data.Types { internal static class NamespaceMarker { } }
namespace GeneXus.DataAccess { internal static class NamespaceMarker { } }
namespace GeneXus.Db.Sql { internal static class NamespaceMarker { } }
namespace GeneXus.Diagnostics { internal static class NamespaceMarker { } }
namespace GeneXus.GXSOAP { internal static class NamespaceMarker { } }
namespace GeneXus.Graphics { internal static class NamespaceMarker { } }
namespace GeneXus.Management { internal static class NamespaceMarker { } }
namespace GeneXus.MetaData { internal static class NamespaceMarker { } }
namespace GeneXus.Metadata { internal static class NamespaceMarker { } }
namespace GeneXus.Mime { internal static class NamespaceMarker { } }
namespace GeneXus.Printer { internal static class NamespaceMarker { } }
namespace GeneXus.Programs { internal static class NamespaceMarker { } }
namespace GeneXus.Reorg { internal static class NamespaceMarker { } }
namespace GeneXus.Reorganization { internal static class NamespaceMarker { } }
namespace GeneXus.Reports { internal static class NamespaceMarker { } }
namespace GeneXus.Resources { internal static class NamespaceMarker { } }
namespace GeneXus.RestWrapper { internal static class NamespaceMarker { } }
namespace GeneXus.Search { internal static class NamespaceMarker { } }
namespace GeneXus.Security { internal static class NamespaceMarker { } }
namespace GeneXus.Services { internal static class NamespaceMarker { } }
namespace GeneXus.Storage { internal static class NamespaceMarker { } }
namespace GeneXus.Web.Security { internal static class NamespaceMarker { } }
namespace GeneXus.WebRemote { internal static class NamespaceMarker { } }
namespace GeneXus.Webservice { internal static class NamespaceMarker { } }
namespace GeneXus.XMLSerializer { internal static class NamespaceMarker { } }
namespace GeneXus.Xml { internal static class NamespaceMarker { } }
namespace GxClasses.Web { internal static class NamespaceMarker { } }
