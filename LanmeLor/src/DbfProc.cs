/*
 * Maps six inventory procedures onto classes that share one Run flow: base.Run with the helper and
 * input, then execution by name, then the return code stored under "result" in the
 * output-parameter object. Four of them take a large bill-line set of parameters (voucher type and
 * code, date, type ids, quantity, totals, batch and date fields). Their variants add
 * warehouse-location and goods-batch ids, an @IsModify flag, or different third arguments on
 * @dTotal and @szsltypeid. The other two take stock-initialisation inputs with identical pairings
 * and differ only in procedure name.
 */
using System.Collections.Generic;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>功能：存储过程封装：更新进销存模块(zx-view)存储过程调用类库
    /// <para>时间：2013-4-09</para>
    /// </summary>
    public class ModifyDbfProc : Proc
    {
        /// <summary>
        /// The pair list here is the base that the other three bill-line classes in this file
        /// extend.
        /// </summary>
        public ModifyDbfProc()
            : base("ModifyDbf")
        {
            Add("@nVchType", "vchtype");
            Add("@nVchCode", "vchcode");
            Add("@nOldDlyorder", "olddlyorder");
            Add("@szBillDate", "billdate");
            Add("@costmode", "costmode");
            Add("@szatypeid", "atypeid");
            Add("@szptypeid", "ptypeid");
            Add("@szbtypeid", "btypeid");
            Add("@szetypeid", "etypeid");
            Add("@szktypeid", "ktypeid");
            Add("@szperiod", "period");
            Add("@dQty", "qty");
            Add("@dTotal", "total");
            Add("@szBlockno", "blockno");
            Add("@szProdate", "prodate");
            Add("@szUsefulEndDate", "usefulenddate");
            Add("@nGoodsNo", "goodsno");
            Add("@dCostTotal", "dcosttotal");
            Add("@nUcode", "ucode");
            Add("@dURate", "urate");
            Add("@nInputZero", "inputzero");
            // @szsltypeid carries string.Empty as a third argument here and in ModifyFoodDbfProc,
            // but none in the two physical variants.
            Add("@szsltypeid", "sltypeid",string.Empty);
        }

        /// <summary>
        /// Each Run here sets the return code through an IDictionary&lt;string, object&gt; view of
        /// the output object instead of the IHashObject indexer used elsewhere; the stored key and
        /// value are the same.
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject hashObject;
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out hashObject);
            ((IDictionary<string, object>)hashObject)["result"] = result;
            // Callers receive the output parameters and the return code together; a return of 0
            // appears as "result" = 0 in this object.
            ReturnValues.Add(Str_ReturnValue, hashObject);
        }
    }

    /// <summary>功能：存储过程封装：更新进销存模块(zx-view)存储过程调用类库
    /// <para>时间：2013-11-19</para>
    /// </summary>
    public class ModifyFoodDbfProc : Proc
    {
        public ModifyFoodDbfProc()
            : base("ModifyFoodDbf")
        {
            Add("@nVchType", "vchtype");
            Add("@nVchCode", "vchcode");
            Add("@nOldDlyorder", "olddlyorder");
            Add("@szBillDate", "billdate");
            Add("@costmode", "costmode");
            Add("@szatypeid", "atypeid");
            Add("@szptypeid", "ptypeid");
            Add("@szbtypeid", "btypeid");
            Add("@szetypeid", "etypeid");
            Add("@szktypeid", "ktypeid");
            Add("@szperiod", "period");
            Add("@dQty", "qty");
            Add("@dTotal", "total");
            Add("@szBlockno", "blockno");
            Add("@szProdate", "prodate");
            Add("@szUsefulEndDate", "usefulenddate");
            Add("@nGoodsNo", "goodsno");
            Add("@dCostTotal", "dcosttotal");
            Add("@nUcode", "ucode");
            Add("@dURate", "urate");
            Add("@nInputZero", "inputzero");
            Add("@szKWTypeID", "kwtypeid");
            Add("@szGoodsBatchID", "goodsbatchid");
            Add("@szsltypeid", "sltypeid", string.Empty);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject hashObject;
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out hashObject);
            ((IDictionary<string, object>)hashObject)["result"] = result;
            ReturnValues.Add(Str_ReturnValue, hashObject);
        }
    }

    /// <summary>功能：存储过程封装：更新进销存模块(zx-view)存储过程调用类库
    /// <para>时间：2013-12-03</para>
    /// </summary>
    public class ModifyDbfFoodPhysicalProc : Proc
    {
        public ModifyDbfFoodPhysicalProc()
            : base("ModifyDbfFoodPhysical")
        {
            Add("@nVchType", "vchtype");
            Add("@nVchCode", "vchcode");
            Add("@nOldDlyorder", "olddlyorder");
            Add("@szBillDate", "billdate");
            Add("@costmode", "costmode");
            Add("@szatypeid", "atypeid");
            Add("@szptypeid", "ptypeid");
            Add("@szbtypeid", "btypeid");
            Add("@szetypeid", "etypeid");
            Add("@szktypeid", "ktypeid");
            Add("@szperiod", "period");
            Add("@dQty", "qty");
            // @dTotal gets a third argument of 0 only in the two physical variants; the
            // non-physical ones give it none.
            Add("@dTotal", "total",0);
            Add("@szBlockno", "blockno");
            Add("@szProdate", "prodate");
            Add("@szUsefulEndDate", "usefulenddate");
            Add("@nGoodsNo", "goodsno");
            Add("@dCostTotal", "dcosttotal");
            Add("@nUcode", "ucode");
            Add("@dURate", "urate");
            Add("@nInputZero", "inputzero");
            Add("@szKWTypeID", "kwtypeid");
            Add("@szGoodsBatchID", "goodsbatchid");
            // @IsModify, with a third argument of 0, exists only in the physical variants.
            Add("@IsModify", "ismodify", 0);
            // In this class @szsltypeid has no third argument, unlike in the non-physical
            // variants.
            Add("@szsltypeid", "sltypeid");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject hashObject;
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out hashObject);
            ((IDictionary<string, object>)hashObject)["result"] = result;
            ReturnValues.Add(Str_ReturnValue, hashObject);
        }
    }

    /// <summary>功能：存储过程封装：原进销存库存初始化调用类库
    /// <para>时间：2014-6-9</para>
    /// </summary>
    public class ModifyPhysicalOldIniStockProc : Proc
    {
        /// <summary>
        /// Both stock-initialisation classes pair the same nine parameters with the same input
        /// names; only the procedure name tells them apart.
        /// </summary>
        public ModifyPhysicalOldIniStockProc()
            : base("P_HH_ModifyPhysicalOldIniStock") 
        {
            Add("@szKTypeID", "ktypeid");
            Add("@szSLTypeID", "sltypeid");
            Add("@szKWTypeID", "kwtypeid");
            Add("@szPTypeID", "ptypeid");
            Add("@GoodsBatchID", "goodsbatchid");
            // @GOODSORDERID is paired with "goodsorderid" and @OperatorID with "operatorid", names
            // that no bill-line class uses.
            Add("@GOODSORDERID", "goodsorderid");
            Add("@costmode", "costmode");
            Add("@OperatorID", "operatorid");
            Add("@Mode", "mode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject hashObject;
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out hashObject);
            ((IDictionary<string, object>)hashObject)["result"] = result;
            // The output object with "result" added is returned, as for the bill-line classes.
            ReturnValues.Add(Str_ReturnValue, hashObject);
        }
    }

    /// <summary>功能：存储过程封装：原进销存库存初始化调用类库
    /// <para>时间：2014-6-9</para>
    /// </summary>
    public class ModifyOldIniStockProc : Proc
    {
        /// <summary>
        /// Same pairing as ModifyPhysicalOldIniStockProc, but it runs P_HH_ModifyOldIniStock.
        /// </summary>
        public ModifyOldIniStockProc()
            : base("P_HH_ModifyOldIniStock")
        {
            Add("@szKTypeID", "ktypeid");
            Add("@szSLTypeID", "sltypeid");
            Add("@szKWTypeID", "kwtypeid");
            Add("@szPTypeID", "ptypeid");
            Add("@GoodsBatchID", "goodsbatchid");
            Add("@GOODSORDERID", "goodsorderid");
            Add("@costmode", "costmode");
            Add("@OperatorID", "operatorid");
            Add("@Mode", "mode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject hashObject;
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out hashObject);
            ((IDictionary<string, object>)hashObject)["result"] = result;
            ReturnValues.Add(Str_ReturnValue, hashObject);
        }
    }

    /// <summary>功能：存储过程封装：更新进销存模块(zx-view)存储过程调用类库
    /// <para>时间：2014-6-20</para>
    /// </summary>
    public class ModifyDbfPhysicalProc : Proc
    {
        public ModifyDbfPhysicalProc()
            : base("ModifyDbfPhysical")
        {
            Add("@nVchType", "vchtype");
            Add("@nVchCode", "vchcode");
            Add("@nOldDlyorder", "olddlyorder");
            Add("@szBillDate", "billdate");
            Add("@costmode", "costmode");
            Add("@szatypeid", "atypeid");
            Add("@szptypeid", "ptypeid");
            Add("@szbtypeid", "btypeid");
            Add("@szetypeid", "etypeid");
            Add("@szktypeid", "ktypeid");
            Add("@szperiod", "period");
            Add("@dQty", "qty");
            Add("@dTotal", "total",0);
            Add("@szBlockno", "blockno");
            Add("@szProdate", "prodate");
            Add("@szUsefulEndDate", "usefulenddate");
            Add("@nGoodsNo", "goodsno");
            Add("@dCostTotal", "dcosttotal");
            Add("@nUcode", "ucode");
            Add("@dURate", "urate");
            Add("@nInputZero", "inputzero");
            // @IsModify sits just before @szsltypeid, in the same position as in
            // ModifyDbfFoodPhysicalProc.
            Add("@IsModify", "ismodify", 0);
            Add("@szsltypeid", "sltypeid");
        }
        /// <summary>
        /// Flow and result shape match the other classes in this file.
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject hashObject;
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out hashObject);
            ((IDictionary<string, object>)hashObject)["result"] = result;
            ReturnValues.Add(Str_ReturnValue, hashObject);
        }
    }
}
