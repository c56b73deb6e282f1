/*
 * Supports stock-count sessions. AddOneCheckTag picks one of two procs by whether pdmode is "PY"
 * and returns that proc's whole ReturnValues map. DeleteCheckLog builds one multi-statement SQL
 * batch for the table family chosen by the same flag. The batch removes count rows tied to an
 * update tag and then marks the tag's remaining rows with checkedmode 3.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CheckTypeDAL
    {
        /// <summary>
        /// 新增盘点唯一键
        /// </summary>
        /// <param name="Param"></param>
        public IHashObject AddOneCheckTag(IHashObject Param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                Proc tmpProc = null;

                // A missing pdmode defaults to empty and takes the non-PY proc. The == comparison
                // is case-sensitive, so "py" also goes non-PY.
                bool IsPda = Param.GetValue("pdmode", string.Empty) == "PY";

                if (IsPda)
                {
                    tmpProc = new AddOneCheckTagPYProc();
                }
                else
                {
                    tmpProc = new AddOneCheckTagProc();
                }

                tmpProc.Run(db, Param);
                // ReturnValues is returned whole rather than one key, so the caller sees every
                // value the chosen proc recorded.
                return tmpProc.ReturnValues;
            }
        }

        /// <summary>
        /// 盘点写入错误的数据后清除
        /// </summary>
        /// <param name="ktypeID"></param>
        /// <param name="updateTag"></param>
        /// <param name="pdmode">盘点的方式 PC 还是 PY ・</param>
        public static void DeleteCheckLog(string ktypeID, string updateTag,string pdmode)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                string sql = string.Empty;
                // "PY" selects the py_ tables, for example py_checkedcount and py_Sn_checkSerial.
                // Any other value, including null, uses the unprefixed tables.
                string tablePrefix = pdmode == "PY" ? "py_" : string.Empty;

                // The first two deletes join to checkedcount rows carrying the tag and remove rows
                // by matching ktypeid. They are not limited to @ktypeid, and they run before
                // checkedcount is trimmed so the join still sees the tagged rows.
                sql = "delete from " + tablePrefix + "pgcheckedcount from"
                    + " " + tablePrefix + "checkedcount"
                    + " b where " + tablePrefix + "pgcheckedcount.ktypeid = b.ktypeid and b.updatetag=@updatetag;";
                sql += " delete from " + tablePrefix + "Sn_checkSerial from "
                    + tablePrefix + "checkedcount "
                    + "b where " + tablePrefix + "Sn_checkSerial.ktypeid = b.ktypeid and b.updatetag=@updatetag;";
                // Rows with an empty ptypeid are kept here, and the final update then sets
                // checkedmode 3 on every row still under the tag, for any ktypeid.
                sql += " delete from " + tablePrefix + "checkedcount where updatetag=@updatetag and ktypeid=@ktypeid and ptypeid<>'';";
                if (pdmode == "PY")
                {
                    sql += " delete from PY_StockToDlyStatus where updatetag=@updatetag and ktypeid=@ktypeid;";
                }
                 
                
                sql += " update " + tablePrefix + "checkedcount set checkedmode=3 where updatetag=@updatetag";
                db.AddParameter("@updatetag", updateTag);
                // A null ktypeID is bound as an empty string.
                db.AddParameter("@ktypeid", ktypeID ?? string.Empty);
                db.ExecuteNonQuerySQL(sql);
            }
        }
    }
}
