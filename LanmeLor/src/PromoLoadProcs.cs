/*
 * Eight stored-procedure wrappers read promotion vouchers. They cover a conflict query, header and
 * detail loads, a voucher fetch, loads of up-level, down-level and POS full-gift rows, and a
 * previous/next lookup. Seven of them follow one path: the base Run receives param,
 * ExecuteProcedure runs the procedure by Name, and the resulting DataTable is stored in
 * ReturnValues under Str_ReturnValue. GetLastNextPromoProc differs: it keeps the integer return
 * value and the output-parameter table and writes the former into the latter under "result".
 * Callers must therefore read the stored value as a DataTable or an IHashObject, depending on the
 * class.
 */
using System.Data;
using Galbenia.Web.Script;
#pragma warning disable 1591

namespace LanmeLor
{
    /// <summary>
    /// 促销冲突查询Proc
    /// </summary>
    public class UnionQueryNdxProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public UnionQueryNdxProc()
            : base("p_hh_UnionQueryNdx")
        {
            // Here the keys differ from the parameter names: @szOperid reads "operatorid", @nRight
            // reads "right" and @QueryFlag reads "flag".
            this.Add("@szOperid", "operatorid");
            this.Add("@nRight", "right");
            this.Add("@Vchcode", "vchcode");
            this.Add("@VchType", "vchtype");
            this.Add("@QueryFlag", "flag");
         
        }

        /// <summary>
        /// 执行数据库函数
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="param">传入对象</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The whole result set comes back as one DataTable. Nothing here filters or checks it,
            // so an empty table is passed on as it is.
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);

        }

    }

    /// <summary>
    /// 载入直营促销单据头表
    /// </summary>
    public class LoadPromoNdxProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public LoadPromoNdxProc()
            : base("p_hh_LoadPromoNdx")
        {
            // The voucher code is the only input, under the lowercase key "vchcode".
            this.Add("@Vchcode", "vchcode");

        }

        /// <summary>
        /// 执行数据库函数
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="param">传入对象</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);

        }

    }
    /// <summary>
    /// 载入直营促销单据表体表
    /// </summary>
    public class LoadPromoDlyroc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public LoadPromoDlyroc()
            : base("p_hh_LoadPromoDly")
        {
            // This uses the same single key as the header loader, so one param object holding
            // "vchcode" can drive both loads.
            this.Add("@Vchcode", "vchcode");

        }
        /// <summary>
        /// 执行数据库函数
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="param">传入对象</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);

        }

    }
    /// <summary>
    /// 查询上一张/下一张直营促销单据头表
    /// </summary>
    public class GetLastNextPromoProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public GetLastNextPromoProc()
            : base("p_hh_GetLastNextPromo")
        {
            // Same shape as the POS previous/next lookup, but without promo type, promo or pattern
            // inputs. Here @szOperid reads the lowercase key "operid", where the POS version reads
            // "Operid".
            this.Add("@nMode", "mode");
            this.Add("@nVchcode", "vchcode");
            this.Add("@szOperid", "operid");
            this.Add("@nReturnVchcode", "returnvchcode");
        }
        /// <summary>
        /// 执行数据库函数
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="param">传入对象</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject table = new HashObject();
            int returnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out table);
            // The status code is written into the output table under "result", so the one stored
            // entry carries both.
            table["result"] = returnValue;
            this.ReturnValues.Add(Str_ReturnValue, table);

        }
    }
    /// <summary>
    /// 载入直营促销单据表头
    /// </summary>
    public class LoadPromoDataProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public LoadPromoDataProc()
            : base("p_hh_GetPromoVch")
        {

            // Unlike the header loader, this fetch also takes an operator, under the key
            // "OperatorID".
            this.Add("@vchcode", "vchcode");
            this.Add("@OperatorID", "OperatorID");
        }
        /// <summary>
        /// 执行数据库函数
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="param">传入对象</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);

        }
    }

    /// <summary>
    /// 查看上级满减促销
    /// </summary>
    public class LoadUpPromoDlyProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public LoadUpPromoDlyProc()
            : base("p_hh_LoadUpPromoDly")
        {
            // The keys "Vchcode" and "PromoType" are the same as in LoadDownPromoDlyProc, so one
            // param object can query both levels.
            this.Add("@vchcode", "Vchcode");
            this.Add("@PromoType", "PromoType");
            
        }
        /// <summary>
        /// 执行数据库函数
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="param">传入对象</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);

        }
    }
    /// <summary>
    /// 查看pos满赠满减促销
    /// </summary>
    public class LoadPosFullPromoDlyProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public LoadPosFullPromoDlyProc()
            : base("p_hh_LoadPosFullPromoDly")
        {
            // Only the voucher code is mapped, under lowercase "vchcode", unlike the "Vchcode" key
            // of the up- and down-level loaders.
            this.Add("@vchcode", "vchcode");
        }
        /// <summary>
        /// 执行数据库函数
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="param">传入对象</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);

        }
    }
    /// <summary>
    /// 查看下级满减促销
    /// </summary>
    public class LoadDownPromoDlyProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public LoadDownPromoDlyProc()
            : base("p_BS_LoadDownPromoDly")
        {
            // This is the only procedure in the file with the p_BS_ prefix rather than p_hh_,
            // which matters when locating it in the database.
            this.Add("@vchcode", "Vchcode");
            this.Add("@PromoType", "PromoType");

        }
        /// <summary>
        /// 执行数据库函数
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="param">传入对象</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);

        }
    }
}
