using Carpa.Collections;
using Carpa.Net;
using WebUserControl = System.Windows.Controls.UserControl;
using CarpaServer.ClientCommon.WebControl;

namespace CarpaServer.Other.Proxy
{
    /// <summary>
    ///卡照片维护ServiceProxy类
    /// </summary>
    public partial class SelVipCardPhotoServiceProxy : PageServiceProxy
    {
        /// <summary>
        ///卡照片维护构造函数 
        /// </summary> 
        public SelVipCardPhotoServiceProxy() : base("CarpaServer/CarpaServer.Other.SelVipCardPhotoService.ajax")
        {
        } 
    }
}
