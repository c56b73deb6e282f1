/*
 * Wraps database stored procedures, one class per procedure, most of whose parameters concern
 * cards and card types. Each class derives from Proc and passes a procedure name to the base
 * constructor. It then registers its parameters with Add, each given as a SQL parameter name, the
 * key to read from the caller's input and a default. Run always calls base.Run with the DbHelper
 * and the IHashObject of inputs first, then executes Name through one of the DbHelper execute
 * methods and puts the outcome into ReturnValues. What a caller gets back depends on the class: an
 * integer or DataTable under Str_ReturnValue, a hash of output values under "outPutValue", "table"
 * and "ret" keys, or nothing at all.
 */
namespace LanmeLor
{
    using System.Data;
    using Galbenia.Web.Script;
    using System.Data.SqlClient;

    /// <summary>
    /// Registers thirty parameters in the constructor. The second argument of each Add is the key
    /// the caller must supply, spelled exactly as written here. Most keys are camelCase, but
    /// CTSIntegral, CTSTotal, UpdateType, UpdateTotal, ToVIPCard, AutoUpdate and issponorreward use
    /// other casings.
    /// </summary>
    public class VipCardInsertTypeInfoProc : Proc
    {
        public VipCardInsertTypeInfoProc()
            : base("P_HH_VipCardInsertTypeInfo")
        {
            // Every parameter in this constructor defaults to null and has no validator, except
            // LimitUserBegin and LimitUserEnd below.
            this.Add("@edittype", "editType", null);
            this.Add("@CardTypeid", "cardTypeId", null);
            this.Add("@CardTypeName", "cardTypeName", null);
            this.Add("@Discount", "discount", null);
            this.Add("@AutoDiscount", "autoDiscount", null);
            this.Add("@Comment", "comment", null);
            this.Add("@Extend", "extend", null);
            this.Add("@LimitTotal", "limitTotal", null);
            this.Add("@LimitCount", "limitCount", null);
            this.Add("@LimitPeriodTime", "limitPeriodTime", null);
            // LimitUserBegin and LimitUserEnd both default to "" and both use UserBeginValidate as
            // a fourth argument. That default is exactly a value the validator returns false for.
            this.Add("@LimitUserBegin", "limitUserBegin", "", UserBeginValidate);
            this.Add("@LimitUserEnd", "limitUserEnd", "", UserBeginValidate);
            this.Add("@Integral", "integral", null);
            this.Add("@lsSave", "lsSave", null);
            this.Add("@VipPrice", "vipPrice", null);
            this.Add("@PriceExpress", "priceExpress", null);
            this.Add("@IntegralAworke", "integralAworke", null);
            this.Add("@IntegralMode", "integralMode", null);
            this.Add("@PerTotal", "perTotal", null);
            this.Add("@IntegralQty", "integralQty", null);
            this.Add("@PtypeMode", "ptypeMode", null);
            this.Add("@CTSIntegral", "CTSIntegral", null);
            this.Add("@CTSTotal", "CTSTotal", null);
            this.Add("@atypeid", "atypeId", null);
            this.Add("@DiscountCard", "discountCard", null);
            this.Add("@UpdateType", "UpdateType", null);
            this.Add("@UpdateTotal", "UpdateTotal", null);
            this.Add("@ToVIPCard", "ToVIPCard", null);
            this.Add("@AutoUpdate", "AutoUpdate", null);
            this.Add("@isSponorReward", "issponorreward", null);
        }
        /// <summary>
        /// No rows are read. The procedure's integer return value is stored under Str_ReturnValue,
        /// so callers read an int there.
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int fn_return;
            fn_return = dbHelper.ExecuteReturnValueProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, fn_return);
        }

        /// <summary>
        /// Returns false only when value is null or its ToString() is empty, and true for
        /// everything else. For example, null gives false, "" gives false, " " gives true and the
        /// integer 0 gives true, because its string is "0".
        /// </summary>
        private bool UserBeginValidate(object value)
        {
            if (value == null || value.ToString() == "")
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Takes one parameter from the key "CardTypeName". ExecuteScalerProcedure's result is
    /// discarded, so this Run adds nothing to ReturnValues. A caller cannot learn the outcome from
    /// this object.
    /// </summary>
    public class DeleteGridDataProc : Proc
    {
        public DeleteGridDataProc()
            : base("P_BS_DeleteGridData")
        {
            this.Add("@CardTypeName", "CardTypeName", null);
        }
        /// <summary>
        /// Same two-step shape as the other scalar-style classes below: base.Run binds the inputs,
        /// then the scalar call runs and its value is dropped.
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteScalerProcedure(Name);
        }
    }
    /// <summary>
    /// Five parameters, all defaulting to null, read from PascalCase keys such as "DiscountBegin"
    /// and "DiscountRate". Like DeleteGridDataProc, it stores no result.
    /// </summary>
    public class InsertDiscountsProc : Proc
    {
        public InsertDiscountsProc()
            : base("P_HH_VipCardAutoDisount")
        {
            this.Add("@CardTypeName", "CardTypeName", null);
            this.Add("@DiscountBegin", "DiscountBegin", null);
            this.Add("@DiscountEnd", "DiscountEnd", null);
            this.Add("@DiscountRate", "DiscountRate", null);
            this.Add("@Comment", "Comment", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteScalerProcedure(Name);
        }
    }
    /// <summary>
    /// Keyed by CardTypeName plus a PtypeID, DisCount and OrdId row. Its Run discards the scalar
    /// result, so ReturnValues stays untouched.
    /// </summary>
    public class InsertPtypeDisCountProc : Proc
    {
        public InsertPtypeDisCountProc()
            : base("P_HH_VipCardInsertPtypeDisCount")
        {
            this.Add("@CardTypeName", "CardTypeName", null);
            this.Add("@PtypeID", "PtypeID", null);
            this.Add("@DisCount", "DisCount", null);
            this.Add("@OrdId", "OrdId", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteScalerProcedure(Name);
        }
    }
    /// <summary>
    /// Same CardTypeName and PtypeID keys as InsertPtypeDisCountProc, with PerTotal and IntegralQty
    /// instead of a discount. No result is kept after the scalar call.
    /// </summary>
    public class InsertPtypeProc : Proc
    {
        public InsertPtypeProc()
            : base("P_HH_VipCardInsertPtypeIntegral")
        {
            this.Add("@CardTypeName", "CardTypeName", null);
            this.Add("@PtypeID", "PtypeID", null);
            this.Add("@PerTotal", "PerTotal", null);
            this.Add("@IntegralQty", "IntegralQty", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteScalerProcedure(Name);
        }
    }
    /// <summary>
    /// Four PascalCase keys including OrdId. It runs through ExecuteScalerProcedure and keeps no
    /// result.
    /// </summary>
    public class VipCardCZYH : Proc
    {
        public VipCardCZYH()
            : base("P_HH_VipCardCZYH")
        {
            this.Add("@CardTypeName", "CardTypeName", null);
            this.Add("@CZTotal", "CZTotal", null);
            this.Add("@YHTotal", "YHTotal", null);
            this.Add("@OrdId", "OrdId", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteScalerProcedure(Name);
        }
    }
    /// <summary>
    /// Shares the CTSIntegral and CTSTotal SQL names with VipCardInsertTypeInfoProc, and the keys
    /// have the same spelling. A single input hash can therefore feed both classes. No result is
    /// stored.
    /// </summary>
    public class VipCardCTS : Proc
    {
        public VipCardCTS()
            : base("P_HH_VipCardCTS")
        {
            this.Add("@CardTypeName", "CardTypeName", null);
            this.Add("@CTSIntegral", "CTSIntegral", null);
            this.Add("@CTSTotal", "CTSTotal", null);
            this.Add("@OrdId", "OrdId", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteScalerProcedure(Name);
        }
    }
    public class SaveIntegralProc : Proc
    {
        public SaveIntegralProc()
            : base("P_HH_InsertIntegralPremium")
        {
            this.Add("@edittype", "editType", null);
            this.Add("@CardTypeName", "cardTypeName", null);
            this.Add("@WeekDays", "weekDays", null);
            this.Add("@WeekMul", "weekMul", null);
            this.Add("@MonthDay_A", "monthDay_A", null);
            this.Add("@MonthDay_B", "monthDay_B", null);
            this.Add("@MonthMul", "monthMul", null);
            this.Add("@BirthDay", "birthDay", null);
            this.Add("@BirthMul", "birthMul", null);
            this.Add("@OtherDate", "otherDate", null);
            this.Add("@ODMul", "ODMul", null);
            this.Add("@SpecialNot", "specialNot", null);
            this.Add("@MostMul", "mostMul", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteScalerProcedure(Name);
        }
    }
    /// <summary>
    /// The keys here are all lower case (for example "cardtypename" and "firstrewardratio"), while
    /// the SQL names are PascalCase. A caller using "cardTypeName" as for SaveIntegralProc would
    /// supply a different key. The scalar result is discarded.
    /// </summary>
    public class SaveRewardProc : Proc
    {
        public SaveRewardProc()
            : base("P_HH_SaveVipRewardDetail")
        {
            this.Add("@CardTypeName", "cardtypename", null);
            this.Add("@RewardPersonLimit", "rewardpersonlimit", null);
            this.Add("@RewardValiddate", "rewardvaliddate", null);
            this.Add("@SponorIntegral", "sponorintegral", null);
            this.Add("@NewCardIntegral", "newcardintegral", null);
            this.Add("@FirstRewardRatio", "firstrewardratio", null);
            this.Add("@EveryRewardRatio", "everyrewardratio", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteScalerProcedure(Name);
        }
    }
    /// <summary>
    /// Returns a whole DataTable from ExecuteProcedure under Str_ReturnValue. Callers must treat
    /// that value as a DataTable, not as the int that classes like DeleteCardTypeProc store under
    /// the same key.
    /// </summary>
    public class GetCardTypeInfoProc : Proc
    {
        public GetCardTypeInfoProc()
            : base("P_BS_VipCardLoadInfo")
        {
            // The keys "mode", "userid" and "cardid" are shared with DeleteCardTypeProc and
            // VipCardLoadInfoProc. One input hash can therefore drive several of these classes.
            this.Add("@cmode", "mode", null);
            this.Add("@OperatorID", "userid", null);
            this.Add("@CardID", "cardid", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    /// <summary>
    /// Stores the procedure's integer return value under Str_ReturnValue, with no rows read.
    /// </summary>
    public class DeleteCardTypeProc : Proc
    {
        public DeleteCardTypeProc()
            : base("P_HH_VipCardDelInfo")
        {
            this.Add("@cmode", "mode", null);
            // @lTypeid is read from "cardtypeid" in lower case, not from the "cardTypeId" key used
            // by VipCardInsertTypeInfoProc and SaveVipCardProc.
            this.Add("@lTypeid", "cardtypeid", null);
            this.Add("@OperatorID", "userid", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int fn_return;
            fn_return = dbHelper.ExecuteReturnValueProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, fn_return);
        }
    }
    /// <summary>
    /// Uses ExecuteOutputParameterProcedureAndReturnValue, so two results are stored: the integer
    /// return value under Str_ReturnValue and a hash of output values under "outPutValue".
    /// </summary>
    public class VipCardDiscountIsSeriesProc : Proc
    {
        public VipCardDiscountIsSeriesProc()
            : base("P_HH_VipCardDiscountIsSeries")
        {
            // The only parameter has an int 0 default instead of null. Its key, "lsName", bears no
            // resemblance to the SQL name @AS_MSG.
            this.Add("@AS_MSG", "lsName", 0);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject outPutvalue = new HashObject();
            int fn_return;
            // After the call, outPutvalue holds whatever the out argument was assigned. That hash,
            // not the instance created above, is what ends up under "outPutValue".
            fn_return = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out outPutvalue);
            this.ReturnValues.Add(Str_ReturnValue, fn_return);
            this.ReturnValues.Add("outPutValue", outPutvalue);
        }
    }
    /// <summary>
    /// Three parameters read from "cardId", "oldPwd" and "Pwd", with "Pwd" capitalised. The integer
    /// return value is stored under Str_ReturnValue.
    /// </summary>
    public class ChangePasswordProc : Proc
    {
        public ChangePasswordProc()
            : base("P_HH_VipCardChangePwd")
        {
            this.Add("@nCardid", "cardId", null);
            this.Add("@szOldPwd", "oldPwd", null);
            this.Add("@szPwd", "Pwd", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int fn_return;
            fn_return = dbHelper.ExecuteReturnValueProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, fn_return);
        }
    }
    /// <summary>
    /// Like VipCardDiscountIsSeriesProc, it stores both the integer return value and the output
    /// hash, under Str_ReturnValue and "outPutValue".
    /// </summary>
    public class GetVIPDiscountProc : Proc
    {
        public GetVIPDiscountProc()
            : base("p_hh_GetVIPDiscount")
        {
            this.Add("@nVchType", "vchType", null);
            this.Add("@VIPCardID", "VIPCardID", null);
            // VIPDisCount and AutoDiscount default to the double 0d rather than null or the int 0
            // used elsewhere. When a caller omits these keys, the default carries a double type.
            this.Add("@VIPDisCount", "VIPDisCount", 0d);
            this.Add("@iAutoDiscount", "AutoDiscount", 0d);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject outPutvalue = new HashObject();
            int fn_return;
            fn_return = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out outPutvalue);
            this.ReturnValues.Add(Str_ReturnValue, fn_return);
            this.ReturnValues.Add("outPutValue", outPutvalue);
        }
    }
    /// <summary>
    /// Twenty parameters. Like GetVIPDiscountProc, it stores the integer return value under
    /// Str_ReturnValue and the output hash under "outPutValue".
    /// </summary>
    public class SaveVipCardProc : Proc
    {
        public SaveVipCardProc()
            : base("P_HH_VipCardInsertInfo")
        {
            this.Add("@EditType", "editType", null);
            // Calls a four-argument Add overload with true as the third argument. The (object)null
            // cast fixes the null to an object-typed parameter, so the compiler can choose among
            // the overloads.
            this.Add("@CardID", "cardId", true, (object)null);
            this.Add("@CardNo", "cardNo", null);
            this.Add("@HandOutDate", "handOutDate", null);
            this.Add("@ValidDate", "validDate", null);
            this.Add("@CardTypeID", "cardTypeId", null);
            this.Add("@CardState", "cardState", null);
            this.Add("@HolderName", "holderName", null);
            this.Add("@HolderID", "holderId", null);
            this.Add("@HolderTel", "holderTel", null);
            this.Add("@HolderBirth", "holderBirth", null);
            this.Add("@HolderAdd", "holderAdd", null);
            this.Add("@Comment", "comment", null);
            this.Add("@BTypeID", "BTypeID", null);
            this.Add("@IniTotal", "initTotal", null);
            this.Add("@IniSave", "initSave", null);
            this.Add("@szSavePass", "savePass", null);
            this.Add("@IniIntegralQty", "initIntegralQty", null);
            // @SaveMenID is read from the key "saveStoreID", whose name differs from the SQL name.
            // Callers must use "saveStoreID".
            this.Add("@SaveMenID", "saveStoreID", null);
            // @SponorCarNo is read from the lower-case key "sponorcardno".
            this.Add("@SponorCarNo", "sponorcardno", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject outPutvalue = new HashObject();
            int fn_return;
            fn_return = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out outPutvalue);
            this.ReturnValues.Add(Str_ReturnValue, fn_return);
            this.ReturnValues.Add("outPutValue", outPutvalue);
        }
    }
    /// <summary>
    /// Two parameters, "cardno" and "plcount". The procedure's integer return value is stored under
    /// Str_ReturnValue.
    /// </summary>
    public class CheckRewardPersonLimitProc : Proc
    {
        public CheckRewardPersonLimitProc()
            : base("P_HH_CheckRewardPersonLimit")
        {
            this.Add("@CarNO", "cardno", null);
            this.Add("@PLCount", "plcount", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int fn_return;
            fn_return = dbHelper.ExecuteReturnValueProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, fn_return);
        }
    }
    /// <summary>
    /// Stores the integer return value under Str_ReturnValue. The defaults are mixed: mode, cardid,
    /// dealdate and operatorid default to null, while the remaining keys have non-null defaults.
    /// </summary>
    public class SetCardRewardProc : Proc
    {
        public SetCardRewardProc()
            : base("P_HH_SetCardReward")
        {
            this.Add("@Mode", "mode", null);
            this.Add("@CardID", "cardid", null);
            // svchcode, svchtype and sponorcarid default to the int 0, and isred defaults to
            // string.Empty.
            this.Add("@svchcode", "svchcode", 0);
            this.Add("@svchtype", "svchtype", 0);
            this.Add("@DealDate", "dealdate", null);
            this.Add("@OperatorID", "operatorid", null);
            this.Add("@SponorCarID", "sponorcarid", 0); //推介卡号
            this.Add("@isRed", "isred", string.Empty);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int fn_return;
            fn_return = dbHelper.ExecuteReturnValueProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, fn_return);
        }
    }
    /// <summary>
    /// Uses the same "mode", "cardid" and "userid" keys as GetCardTypeInfoProc, plus "paramsql".
    /// The rows come back as a DataTable under Str_ReturnValue.
    /// </summary>
    public class VipCardLoadInfoProc : Proc
    {
        public VipCardLoadInfoProc()
            : base("P_HH_VipCardLoadInfo")
        {
            this.Add("@cmode", "mode", null);
            this.Add("@CardID", "cardid", null);
            this.Add("@OperatorID", "userid", null);
            // paramsql defaults to string.Empty here. In GetVipCardPayMangerProc the same key
            // defaults to null.
            this.Add("@paramsql", "paramsql", string.Empty);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    /// <summary>
    /// Two keys, "cardid" and "userid". The resulting DataTable is stored under Str_ReturnValue.
    /// </summary>
    public class VipCardUpdateInfoProc : Proc
    {
        public VipCardUpdateInfoProc()
            : base("P_HH_VipUpdateInfo")
        {
            this.Add("@CardID", "cardid", null);
            this.Add("@OperatorID", "userid", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    /// <summary>
    /// Reads "cardid", "begindate" and "enddate", then adds a column to the returned table before
    /// storing it under Str_ReturnValue.
    /// </summary>
    public class VipCardPayDetailProc : Proc
    {
        public VipCardPayDetailProc()
            : base("p_hh_GETVipCardPayDetail")
        {
            this.Add("@Vipcardid", "cardid", null);
            this.Add("@szBeginDate", "begindate", null);
            this.Add("@szEndDate", "enddate", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            // The added "total2" decimal column is DBNull in every row until something fills it.
            // If the procedure's result already has a column named total2, Columns.Add throws
            // DuplicateNameException.
            dt.Columns.Add("total2", typeof(decimal));
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    /// <summary>
    /// Reads the key "CardTypeId", capitalised unlike both "cardTypeId" and "cardtypeid" elsewhere.
    /// It returns a DataTable under Str_ReturnValue.
    /// </summary>
    public class GetVipCardtypeLastDiscountEndProc : Proc
    {
        public GetVipCardtypeLastDiscountEndProc()
            : base("P_HH_VipCardGetLastDiscountEnd")
        {
            this.Add("@AI_CardTypeID", "CardTypeId", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// Uses ExecuteProcedureAndReturnValue, which also returns a DataTable, but that table is
    /// ignored here. Only the out integer reaches ReturnValues under Str_ReturnValue.
    /// </summary>
    public class DoSaveVipCardAutoDiscountProc : Proc
    {
        public DoSaveVipCardAutoDiscountProc()
            : base("P_HH_VipCardInsertAutoDisountInfo")
        {
            this.Add("@EditType", "EditType", null);
            this.Add("@Autoid", "AutoID", null);
            this.Add("@CardTypeID", "cardtypeid", null);
            // DiscountBegin, DiscountEnd and DiscountRate default to the int 0, while EditType,
            // AutoID, cardtypeid and Comment default to null.
            this.Add("@DiscountBegin", "DiscountBegin", 0);
            this.Add("@DiscountEnd", "DiscountEnd", 0);
            this.Add("@DiscountRate", "DiscountRate", 0);
            this.Add("@Comment", "Comment", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int fn_return;
            dbHelper.ExecuteProcedureAndReturnValue(Name, out fn_return);
            this.ReturnValues.Add(Str_ReturnValue, fn_return);
        }
    }
    /// <summary>
    /// Five lower-case keys. As in DoSaveVipCardAutoDiscountProc, only the out return code from
    /// ExecuteProcedureAndReturnValue is stored, and any table is dropped.
    /// </summary>
    public class VipIntegralDetailProc : Proc
    {
        public VipIntegralDetailProc()
            : base("P_HH_VIPIntegral_Detail")
        {
            this.Add("@CardID", "cardid", null);
            this.Add("@DealIntegral", "dealintegral", null);
            this.Add("@InputNO", "inputno", null);
            this.Add("@DealDate", "dealdate", null);
            this.Add("@DealWhat", "dealwhat", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int fn_return;
            dbHelper.ExecuteProcedureAndReturnValue(Name, out fn_return);
            this.ReturnValues.Add(Str_ReturnValue, fn_return);
        }
    }
    /// <summary>
    /// Reads "dealtype", "cardid", "menid", "inputno" and "dealdate". Only the integer return code
    /// is stored, under Str_ReturnValue.
    /// </summary>
    public class VipIntegralToZeroProc : Proc
    {
        public VipIntegralToZeroProc()
            : base("P_hh_IntegralToZero")
        {
            this.Add("@DealType", "dealtype", null);
            this.Add("@CardID", "cardid", null);
            this.Add("@MenID", "menid", null);
            this.Add("@InputNo", "inputno", null);
            this.Add("@DealDate", "dealdate", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int fn_return;
            dbHelper.ExecuteProcedureAndReturnValue(Name, out fn_return);
            this.ReturnValues.Add(Str_ReturnValue, fn_return);
        }
    }
    /// <summary>
    /// Filters by "cardid", a date range from "begindate" and "enddate", and "userid". The rows go
    /// to Str_ReturnValue as a DataTable.
    /// </summary>
    public class GetVIPstaicProc : Proc
    {
        public GetVIPstaicProc()
            : base("p_hh_GetVIPstaic")
        {
            this.Add("@cardid", "cardid", null);
            this.Add("@szBeginDate", "begindate", null);
            this.Add("@szEndDate", "enddate", null);
            this.Add("@OperatorID", "userid", null);

        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    /// <summary>
    /// Same keys as GetVIPstaicProc plus "ptypeid". Its DataTable is stored under Str_ReturnValue.
    /// </summary>
    public class GetVIPstaicDetailProc : Proc
    {
        public GetVIPstaicDetailProc()
            : base("p_hh_GetVIPstaicDetail")
        {
            this.Add("@cardid", "cardid", null);
            this.Add("@ptypeid", "ptypeid", null);
            this.Add("@szBeginDate", "begindate", null);
            this.Add("@szEndDate", "enddate", null);
            this.Add("@OperatorID", "userid", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    /// <summary>
    /// Same four keys as GetVIPstaicProc. The DataTable is returned under Str_ReturnValue.
    /// </summary>
    public class GetVipCardConsumestaicDetailProc : Proc
    { 
        public GetVipCardConsumestaicDetailProc()
            : base("p_hh_GetVipCardConsumestaicDetail")
        {
            this.Add("@cardid", "cardid", null);
            this.Add("@szBeginDate", "begindate", null);
            this.Add("@szEndDate", "enddate", null);
            this.Add("@OperatorID", "userid", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    /// <summary>
    /// Stores both results of ExecuteProcedureAndReturnValue under the keys "table" and "ret"
    /// rather than Str_ReturnValue. Callers of this class and the four after it must read those two
    /// keys.
    /// </summary>
    public class GetVipCardConsumestaicProc : Proc
    {
        public GetVipCardConsumestaicProc()
            : base("p_hh_GetVipCardConsumestaic")
        {
            this.Add("@cardid", "cardid", null);
            this.Add("@szBeginDate", "begindate", null);
            this.Add("@szEndDate", "enddate", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int ret;
            DataTable table = dbHelper.ExecuteProcedureAndReturnValue(Name, out ret);
            this.ReturnValues.Add("table", table);
            this.ReturnValues.Add("ret", ret);
        }
    }
    /// <summary>
    /// Adds "etypeid" to the card and date-range keys. The result goes under "table" and "ret".
    /// </summary>
    public class GetVipCardQryPayProc : Proc
    {
        public GetVipCardQryPayProc()
            : base("p_hh_getVipCardQryPay")
        {
            this.Add("@Vipcardid", "cardid", null);
            this.Add("@szetypeid", "etypeid", null);
            this.Add("@szBeginDate", "begindate", null);
            this.Add("@szEndDate", "enddate", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int ret;
            DataTable table = dbHelper.ExecuteProcedureAndReturnValue(Name, out ret);
            this.ReturnValues.Add("table", table);
            this.ReturnValues.Add("ret", ret);
        }
    }
    /// <summary>
    /// Same keys as GetVipCardQryPayProc plus "paramsql", with results under "table" and "ret".
    /// </summary>
    public class GetVipCardPayMangerProc : Proc
    {
        public GetVipCardPayMangerProc()
            : base("p_hh_VipCardPayMangerQry")
        {
            this.Add("@Vipcardid", "cardid", null);
            this.Add("@szetypeid", "etypeid", null);
            this.Add("@szBeginDate", "begindate", null);
            this.Add("@szEndDate", "enddate", null);
            // paramsql defaults to null here, unlike the string.Empty default in
            // VipCardLoadInfoProc.
            this.Add("@ParamSQL", "paramsql", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int ret;
            DataTable table = dbHelper.ExecuteProcedureAndReturnValue(Name, out ret);
            this.ReturnValues.Add("table", table);
            this.ReturnValues.Add("ret", ret);
        }
    }
    /// <summary>
    /// Two keys, "day" and "userid". The table and return code are stored under "table" and "ret".
    /// </summary>
    public class GetVipBirthLoadInfoProc : Proc
    {
        public GetVipBirthLoadInfoProc()
            : base("P_HH_VipBirthLoadInfo")
        {
            this.Add("@day", "day", null);
            this.Add("@OperatorID", "userid", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int ret;
            DataTable table = dbHelper.ExecuteProcedureAndReturnValue(Name, out ret);
            this.ReturnValues.Add("table", table);
            this.ReturnValues.Add("ret", ret);
        }
    }
    /// <summary>
    /// Same parameter list and result keys as GetVipBirthLoadInfoProc, but it runs a different
    /// procedure.
    /// </summary>
    public class GetVipValidDateLoadInfoProc : Proc
    {
        public GetVipValidDateLoadInfoProc()
            : base("P_HH_VipValidDateLoadInfo")
        {
            this.Add("@day", "day", null);
            this.Add("@OperatorID", "userid", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int ret;
            DataTable table = dbHelper.ExecuteProcedureAndReturnValue(Name, out ret);
            this.ReturnValues.Add("table", table);
            this.ReturnValues.Add("ret", ret);
        }
    }
}
