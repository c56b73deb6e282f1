// Namespaces that 004's files import but take no type from: other assemblies of the Silverlight client and its
// service references (not in the tree), and Silverlight-only namespaces. An empty namespace declared here lets those
// using lines resolve.
namespace AllaLia.Bill.Models { }
namespace AllaLia.BillReference.Models { }
namespace AllaLia.BillView.Models { }
namespace AllaLia.Cost.Models { }
namespace AllaLia.Cost.Proxy { }
namespace AllaLia.CommonQuery.Proxy { }
namespace AllaLia.Fin.Models { }
namespace AllaLia.Pos.Models { }
namespace CarpaClient.Windows.Interface { }
namespace CommonDbCommon { }
namespace DorneLix.Proxy.AppModule { }
namespace Galbenia.DorneLix.Script.Proxy { }
namespace Galbenia.Web { }
namespace Grasp.Carpa.ClientCommon { }
namespace Grasp.Carpa.Scheme { }
namespace Grasp.Carpa.ServiceModel { }
namespace Grasp.Carpa.Silverlight { }
namespace GraspProxy.CarpaServer.WCFService { }
namespace PeldaRa.Report { }
namespace PosWeb.PosWebReference { }
namespace Silver.Util { }
namespace System.ServiceModel.DomainServices.Client { }
namespace System.Windows.Graphics { }
