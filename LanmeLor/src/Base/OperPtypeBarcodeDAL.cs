/*
 * Checks whether a barcode already belongs to another goods record in xw_PtypeBarCode, using a
 * parameterised count query.
 */
using System;
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.Base
{
    public class OperPtypeBarcodeDAL
    {
        /// <summary>
        /// 判断条码是否重复
        /// </summary>
        /// <param name="barcode">条码</param>
        /// <param name="ptypeID">货品编号，新增传空串，修改传货品编号</param>
        /// <returns>有重复返回True，没有重复返回False</returns>
        public bool CheckBarcodeToOtherPtypeRepeat(string barcode, string ptypeID)
        {
            // Rows whose PTypeId equals the given id or is empty are excluded. Example: barcode X
            // is held by item A. Editing A counts 0 and returns false, while adding with an empty
            // id counts 1 and returns true.
            string sqlw = string.Format(@"SELECT Count(*) AS ACount FROM xw_PtypeBarCode WHERE BarCode = @barcode AND PTypeId <> @ptypeid AND PTypeId <> @empty");
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@barcode", barcode);
                dbHelper.AddParameter("@ptypeid", ptypeID);
                dbHelper.AddParameter("@empty", string.Empty);

                DataRow rows = dbHelper.ExecuteFirstRowSQL(sqlw);
                // Count(*) without GROUP BY yields one row, so the null branch only covers a
                // helper that returns no row, which is read as no duplicate.
                if (rows == null)
                {
                    return false;
                }
                return System.Convert.ToInt32(rows[0]) > 0;
            }
        }
    }
}
