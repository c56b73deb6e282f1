using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.Report
{
    /// <summary>
    /// Stock quantity reports, each returning the procedure's "returnValue" DataTable.
    /// </summary>
    public class ItemStockQtyDAL
    {
        public DataTable ItemsStockQty(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                ItemsStockQtyProc dao = new ItemsStockQtyProc();
                dao.Run(dbHelper, queryParam);
                return dao.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 商品当前库存余额明细表 
        /// </summary>
        /// <param name="queryParam">
        /// queryParam = {beginDate:'' ,endDate:'' ,stockCode:'' ,
        /// ptypeTid:'' ,ptypeId:'' ,sptypeId1:'' ,sptypeId2:'' ,sPtypeBarcodeType:'' ,sPtypeBarcode:''
        /// ,kindId:'' ,isSetPrice:0 ,showSingle:1 ,costType:'' ,currMatcherID: ''
        /// ,showItem:1 ,showPtypeBatch:0 ,showStockBatch:0 ,showPtypeKind:1 ,showMweight:0
        /// ,zeroYes:1 ,zeroNo:0 ,zeroCost:0 ,minusYes:1 ,minusNo:0 ,minusCost:0 }
        /// </param>
        /// <returns></returns>
        public DataTable ItemsStockQtyDetail(IHashObject queryParam)
        {
            // queryParam is passed to the procedure unchanged; the keys listed above must be
            // present in the form that procedure expects.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                ItemsStockQtyDetailProc dao = new ItemsStockQtyDetailProc();
                dao.Run(dbHelper, queryParam);
                return dao.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }


    }
}
