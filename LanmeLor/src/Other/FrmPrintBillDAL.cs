/*
 * Data access for bill print settings. It saves settings through a procedure wrapper, and lists
 * printable bill types by building a SQL filter from trade, feature and store-type flags. Each
 * flag adds its own NOT IN clause, so the filters stack and a type excluded by any of them is
 * hidden.
 */
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web.Script.DbHelpers;
using System.Text;
namespace LanmeLor.Other
{
    public class FrmPrintBillDAL
    {

        /// <summary>
        /// 保存打印单据设置
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int SavePrintBillSet(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                SavePrintBillSetProc proc = new SavePrintBillSetProc();
                proc.Run(helper, obj);
                // The save's outcome is the int the procedure wrapper stores under returnValue.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 获取可打印单据
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable getPrintBillCon(int Trade, bool bFINANCE, bool sysBillDist, bool sysPhysicalStocks, int mentype)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                StringBuilder buider = new StringBuilder();
                buider.Append("SELECT vchtype,vname,vfullname,vtypeid,parid,MaxPrintNum, ");
                // PPassWord is selected twice, once under the alias PassWordOK.
                buider.Append("PPassWord,IsControl,PPassWord AS PassWordOK  ");
                buider.Append("FROM dbo.BillPrintSetting where ");
                buider.Append("vchtype not in (132,133)");
                // Trade 2 or 3 hides one group, and any Trade other than 0 or 4 hides another.
                // Example: Trade 2, bFINANCE false, sysBillDist false, sysPhysicalStocks true and
                // mentype 1 give "vchtype not in (132,133) and … (19,152,153,154,155) and …
                // (20,160,161) and … (163,164,165,166) and … (162) and … (185,188)".
                if (Trade == 2 || Trade == 3)
                {
                    buider.Append(" and vchtype not in (19,152,153,154,155)");
                }
                switch (Trade)
                {
                    case 0:
                    case 4:
                        break;
                    default:
                        buider.Append(" and vchtype not in (20,160,161)");
                        break;
                }
                if (Trade == 2)
                {
                    buider.Append(" and vchtype not in (163,164,165,166)");
                }
                if (!sysBillDist)
                {
                    buider.Append(" and vchtype not in (162)");
                }
                //屏蔽财务系统
                if (bFINANCE)
                {
                    buider.Append(" and vchtype not in (71,72,73,87,88,89)");
                }
                //实物库存的单据
                if (!sysPhysicalStocks)
                {
                    // This is the same four types Trade 2 removes, so either condition alone hides
                    // them.
                    buider.Append(" and vchtype not in (163,164,165,166)");
                }
                switch (mentype)
                {
                    case 1:
                        buider.Append(" and vchtype not in (185,188)");
                        break;
                    case 2:
                        buider.Append(" and vchtype not in (186,187)");
                        break;
                    default:
                        // Any mentype other than 1 or 2 hides all five types 184 to 188; 1 and 2
                        // each hide a different pair.
                        buider.Append(" and vchtype not in (184,185,186,187,188)");
                        break;
                }

                // "vname like '%'" drops rows whose vname is NULL; the rest are sorted by vtypeid.
                buider.Append(" and vname like '%' order by vtypeid");
                return helper.ExecuteSQL(buider.ToString());
            }
        }
    }
}
