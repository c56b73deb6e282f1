/*
 * Queries a table of input details for a serial value, keyed by voucher type, warehouse and
 * operator with a search type and two search inputs. Run calls base.Run and then returns the
 * DataTable from the procedure.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// <para>功能：存储过程封装：获取类型自动带出输入信息业务</para>
    /// <para>时间：2013-08-12</para>
    /// </summary>
    public class GetPtypeSNInput : Proc
    {
        public GetPtypeSNInput()
            : base("p_hh_GetPtypeSNInput")
        {
            #region 参数
            Add("@vchtype", "vchtype");
            Add("@ktypeid", "ktypeid");
            // @szsnvalue is paired with the input name "sncode".
            Add("@szsnvalue", "sncode");
            Add("@operatorid", "operatorid");
            // @FIND_TYPE and its two parameter slots are paired with lower-case names of the same
            // words.
            Add("@FIND_TYPE", "find_type");
            Add("@FIND_Param1", "find_param1");
            Add("@FIND_Param2", "find_param2");
            #endregion
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
