namespace CarpaServer.Finance.Proxy
{
    public class FrmWorkInTypeServiceProxy : Carpa.Net.PageServiceProxy
    {
        public FrmWorkInTypeServiceProxy() : base("CarpaServer/CarpaServer.Finance.FrmWorkInTypeService.ajax")
        {
        }
    }
}
