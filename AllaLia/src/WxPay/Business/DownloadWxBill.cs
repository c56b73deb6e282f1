/*
 * Builds a WxPayData request holding bill_date and bill_type, and returns the
 * WxPayApi.DownloadBill response for the given merchant ID unchanged.
 */
using AllaLia.WxPay.Libs;

namespace AllaLia.WxPay.Business
{
    public class DownloadWxBill
    {
        public static WxPayData Run(string bill_date, string bill_type, string WxMchID)
        {
            WxPayData data = new WxPayData();
            data.SetValue("bill_date", bill_date);
            data.SetValue("bill_type", bill_type);

            //调用API下载对账文件
            WxPayData result = WxPayApi.DownloadBill(data, WxMchID, 6);

           return result;
        }
    }
}
