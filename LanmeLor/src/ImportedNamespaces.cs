// Namespaces that files of this part import but whose types this part does not use: declared
// here so that their using directives resolve.
namespace Galbenia.Web.Extensions { }
namespace Galbenia.Web.Attributes { }
namespace Galbenia.Web.Script.Schema { }
namespace Galbenia.Web.Script.Common { }
namespace Galbenia.Web.SqlGeneration { }
namespace Galbenia.Web.Data { }
namespace Galbenia.Web.Database { }
namespace Galbenia.Web.SystemTool { }
namespace Galbenia.Web.FormVerify { }
namespace Carpa.Base { }
namespace Carpa.Data { }
namespace Carpa.Utility { }
namespace Carpa.Library.Cfg { }
namespace CarpaModel.DataModel { }
namespace LanmeLor.LinqModel { }
namespace LanmeLor.Common { }
