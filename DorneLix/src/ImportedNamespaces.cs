// Namespaces that 006's files import but take no type from.
namespace DorneLix.DAL { }
namespace Galbenia.Utils.Package { }
namespace Carpa.DotNetAPI { }
namespace CarpaDataBaseUtils { }
namespace SoftTool { }
