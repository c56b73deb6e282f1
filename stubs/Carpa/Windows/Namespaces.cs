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
