/*
 * Reads the SNFormat column for one voucher type and runs GetVchNumberProc. Each method opens its
 * own helper from GraspDbHelper.DbHelper, and the using block disposes that helper once the result
 * has been read.
 */
using System.Linq;
using Galbenia.Web;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BillNumberDAL
    {
        public IHashObject GetSNFormat(int vchType)
        {
            using (var dbHelper = GraspDbHelper.DbHelper)
            {
                // vchType is an int, so string.Format writes it as a plain number: 12 gives
                // "...where VchType=12".
                string sql = string.Format(@"Select SNFormat from Vchtype where VchType={0}", vchType);

                IHashObject retObj = dbHelper.SelectFirstRow(sql);

                return retObj;
            }
        }

        public void GetVchNumber(IHashObject objparam, out IHashObject obj)
        {
            using (var dbHelper = GraspDbHelper.DbHelper)
            {
                GetVchNumberProc proc = new GetVchNumberProc();
                proc.Run(dbHelper, objparam);

                // If Run throws, obj is never assigned and the exception leaves the method.
                obj = proc.ReturnValues.GetValue<IHashObject>(Proc.Str_ReturnValue);

            }
        }
    }
}
