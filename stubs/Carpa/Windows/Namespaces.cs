// Namespaces of the Silverlight UI framework Carpa (not in the tree) that the client parts (012, 004, 010) import but
// take no type from. An empty namespace is not written to an assembly, so each of those projects compiles this file
// too (<Compile Include="../stubs/Carpa/Windows/Namespaces.cs" />) for its using lines to resolve.
namespace Carpa.Silverlight { }
namespace Carpa.Windows.Interop { }
namespace Carpa.Windows.Input { }
namespace Carpa.Windows.Automation { }
namespace Carpa.Windows.Controls.Extensions { }
namespace Carpa.Windows.Controls.Design { }
namespace Carpa.Parameters { }
namespace Carpa.Output { }
namespace Carpa.Windows.Common.BizObjects { }
namespace Carpa.Windows.Controls.Helpers { }
namespace Carpa.Silverlight.Controls { }
namespace Carpa.Grasp.ClientService.Proxy { }
namespace Carpa.Global.Rescourse { }
namespace Carpa.FormView { }
namespace Carpa.Proxy { }
namespace Carpa.Collections.Expression { }
namespace Carpa.Data.Model { }
namespace Carpa.Data.Model.XmlModel { }
namespace Carpa.Exceptions { }
namespace Carpa.Logings { }
namespace Carpa.Parser { }
namespace Carpa.Querys { }
namespace Carpa.Silverlight.Common { }
namespace Carpa.Silverlight.Data { }
namespace Carpa.Threading { }
namespace Carpa.Windows.Controls.Detail { }
namespace Carpa.Windows.Controls.Enums { }
namespace Carpa.Windows.Controls.Gaml { }
namespace Carpa.Windows.Controls.MessageBox { }
namespace Carpa.Windows.Threading { }
