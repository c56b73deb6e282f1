/*
 * Proxy that gives BaseBillServiceProxy behaviour the franchiser bill page service path.
 */
namespace CarpaServer.Bill.Proxy
{
    using Carpa.Net;

    //加盟商业务单据服务
    public class FranchiserBillPageServiceProxy : BaseBillServiceProxy
    {
        public FranchiserBillPageServiceProxy() 
            : base("CarpaServer/CarpaServer.Bill.FranchiserBillPageService.ajax")
        {
        }
    }
}
