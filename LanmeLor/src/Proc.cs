/*
 * Maps the parameters of named stored procedures to keys of an input hash, and binds them on a
 * DbHelper before a subclass executes the procedure. A subclass constructor calls Add once per
 * parameter. The first Run for a procedure name reads that procedure's parameter list from the
 * database catalog, fills in each parameter's direction and CLR type, binds the values, and stores
 * the result in a static cache keyed by the name. Later Runs and later Add calls read that cache
 * instead of the catalog. Each subclass Run shown calls base.Run first to bind, then executes the
 * procedure and stores the result in ReturnValues.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Linq;
using Galbenia.Web.Script;


namespace LanmeLor
{
    /// <summary>
    /// Base for one wrapper per stored procedure. An instance is built, run with a DbHelper and an
    /// input hash, and then read through ReturnValues. The parameter structure it learns is shared
    /// by every instance that passes the same procedure name.
    /// </summary>
    public abstract class Proc
    {
        /// <summary>
        /// Key under which subclasses store their main result in ReturnValues; the report DAL
        /// classes read it back by the same literal "returnValue".
        /// </summary>
        public const string Str_ReturnValue = "returnValue";

        /// <summary>
        /// Direction codes. The values 0, 2 and 4 are what the catalog queries in Run return as
        /// colstat; the MySQL query maps IN, INOUT and OUT to them. BindParam's switch adds a
        /// parameter only for these three. DirectionNone is what Add records when input is false,
        /// and Run then replaces it with the catalog direction.
        /// </summary>
        private const int DirectionNone = -1;
        private const int DirectionInput = 0;
        private const int DirectionInputOutput = 2;
        private const int DirectionOutput = 4;

        /// <summary>
        /// Each instance gets its own parameter map and result hash; only the structure cache is
        /// shared between instances.
        /// </summary>
        protected Proc(string procName)
        {
            this.paramDictionary = new Dictionary<string, TargetParam>();
            this.ReturnValues = new HashObject();
            this.Name = procName;
        }

        public string Name { get; private set; }

        /// <summary>
        /// Per-parameter mapping. TargetName is the key looked up in the input hash, and
        /// DefaultValue is bound when that key is absent or fails Validate. Type and Direction are
        /// filled from the catalog in Run. Because this is a struct, each copy taken from a
        /// dictionary is independent, so Run's changes affect only the copy it stores in
        /// targetParamDic.
        /// </summary>
        private struct TargetParam
        {
            public object DefaultValue { get; set; }
            public string TargetName { get; set; }
            public System.Type Type { get; internal set; }
            public int Direction { get; internal set; }
            public EmptyValidate Validate; 

            /// <summary>
            /// Returns true when no validator is set, so by default any value found in the input
            /// hash is accepted. A validator returning false makes BindParam fall back to
            /// DefaultValue.
            /// </summary>
            public bool EmptyValidate(object value)
            {
                return Validate == null || Validate(value);
            }
        }

        /// <summary>
        /// Registers a procedure parameter against an input-hash key. Once the procedure's
        /// structure is cached, a non-null default records only the target and default, leaving
        /// Type unset, Direction 0 (input) and no validator. A null default instead copies the
        /// cached entry, which requires paramName to be one of the cached parameter names.
        /// </summary>
        protected void Add(string paramName, string targetName, object defaulteValue = null, EmptyValidate validate = null)
        {
            // Lowercasing makes catalog names match regardless of case. It also makes names such
            // as @szBasicLimit and @szbasiclimit the same key, so adding both in one constructor
            // makes Dictionary.Add throw.
            paramName = paramName.ToLower();
            Dictionary<string, TargetParam> targetParamDic;
            if(TryGetCachedStruct(this.Name, out targetParamDic))
            {
                if(defaulteValue != null) /// 参数化配置时只能替换为新的参数值
                {
                    this.paramDictionary.Add(paramName,new TargetParam() { TargetName = targetName, DefaultValue = defaulteValue } );
                }
                else
                {
                    this.paramDictionary.Add(paramName, targetParamDic[paramName]);
                }
            }
            else
            {
                // Before the first Run the entry keeps its validator; Type and Direction are left
                // for Run to fill from the catalog.
                this.paramDictionary.Add(paramName, 
                new TargetParam() { TargetName = targetName, DefaultValue = defaulteValue , Validate = validate});
            }
        }

        /// <summary>
        /// 比较常用的参数要 避免“过多的方法重载” 引入input
        /// </summary>
        /// <param name="paramName"></param>
        /// <param name="targetName"></param>
        /// <param name="input"></param>
        /// <param name="defaulteValue"></param>
        protected void Add(string paramName, string targetName, bool input, object defaulteValue = null)
        {
            // The bool marks a parameter as input-output: when the catalog reports it as output,
            // Run keeps DirectionInputOutput so the hash value is also sent in. Once the procedure
            // is cached, this overload always copies the cached entry and ignores targetName and
            // the default, so paramName must exist there.
            paramName = paramName.ToLower();
            Dictionary<string, TargetParam> targetParamDic;
            if (TryGetCachedStruct(this.Name, out targetParamDic))
            {
                /// 参数化一次的(返回output 是默认值)
                this.paramDictionary.Add(paramName, targetParamDic[paramName]);
            }
            else
            {
                this.paramDictionary.Add(paramName,
                new TargetParam()
                {
                    TargetName = targetName,
                    DefaultValue = defaulteValue,
                    Direction = (input ? DirectionInputOutput : DirectionNone)
                });
            }
        }

        /// <summary>
        /// Filled by the subclass Run after execution; callers read the main result with the key
        /// Str_ReturnValue.
        /// </summary>
        public HashObject ReturnValues { get; private set; }

        /// <summary>
        /// Binds every parameter on dbHelper but does not execute anything, so the overriding Run
        /// must execute on the same dbHelper afterwards. Once a procedure name is cached, binding
        /// uses the cached entry built by the first instance to run, not this instance's own Add
        /// entries.
        /// </summary>
        public virtual void Run(DbHelper dbHelper, IHashObject param)
        {
            Dictionary<string, TargetParam> targetParamDic;
            if (TryGetCachedStruct(this.Name, out targetParamDic)) // exsit
            {
                BindParam(dbHelper, targetParamDic, param);
            }
            else
            {
                // Built only from catalog rows, so it holds exactly the procedure's parameters. An
                // Add for a name the procedure lacks is dropped, while a procedure parameter with
                // no Add throws below.
                targetParamDic = new Dictionary<string, TargetParam>();
                StringBuilder sqlBuilder = new StringBuilder();
                // SQL Server catalog query: the parameter rows of the procedure named by Name,
                // joined to their type names. In systypes, sysname shares nvarchar's xtype;
                // excluding it keeps one row per nvarchar parameter, so targetParamDic.Add does
                // not meet a duplicate name.
                sqlBuilder.Append(
                   "select c.name as name,c.colstat as colstat,t.name as xtype, c.length as length from syscolumns c join systypes t on c.xtype=t.xtype " +
                    "where c.ID in (SELECT id FROM sysobjects as a WHERE OBJECTPROPERTY(id, N'IsProcedure') = 1");
                sqlBuilder.Append(string.Format("and id = object_id(N'{0}'))  AND t.name <> 'sysname'", this.Name));
                // For MySQL the query is replaced entirely. It returns the same four columns, so
                // the loop below reads both kinds of result alike.
                if (dbHelper.DbType == Galbenia.Web.Script.DbType.MySql)
                {
                    // The same columns from MariaDB/MySQL's catalog; the OUT parameter that carries
                    // the return value there belongs to DbHelper.
                    dbHelper.AddParameter("@procName", this.Name);
                    // Names get a leading @ to match the keys given to Add, and PARAMETER_MODE
                    // becomes the direction codes 4, 2 and 0. A null character length becomes 0,
                    // lengths are capped at 8000, and rows come back in declared order.
                    sqlBuilder = new StringBuilder("select concat('@', PARAMETER_NAME) as name, " +
                        "case PARAMETER_MODE when 'OUT' then 4 when 'INOUT' then 2 else 0 end as colstat, " +
                        "DATA_TYPE as xtype, least(ifnull(CHARACTER_MAXIMUM_LENGTH, 0), 8000) as length " +
                        "from information_schema.PARAMETERS where SPECIFIC_SCHEMA = database() and SPECIFIC_NAME = @procName " +
                        "and ROUTINE_TYPE = 'PROCEDURE' and PARAMETER_NAME <> '" + DbHelper.MySqlReturnValueName + "' order by ORDINAL_POSITION");
                }
                DataTable paramTable = dbHelper.ExecuteSQL(sqlBuilder.ToString());
                foreach (DataRow row in paramTable.Rows)
                {
                    // Lowercased to match the keys Add stored.
                    string name = row["name"].ToString().ToLower();
                    TargetParam targetParam;
                    // Every procedure parameter must have been registered by Add. Otherwise the
                    // exception names the wrapper class and the missing parameter.
                    if (!this.paramDictionary.TryGetValue(name, out targetParam))
                    {
                        throw new Exception(string.Format("{0}没有指定参数{1}",
                            this.GetType().Name,
                            name));
                    }
                    int direction = Convert.ToInt32(row["colstat"]);
                    // The catalog direction wins, with one exception: an output parameter that Add
                    // marked as input-output stays input-output. For example, catalog 4 with
                    // Add(..., input: true) gives 2. Catalog 4 with the other Add overload
                    // (Direction 0) gives 4. Catalog 0 always gives 0.
                    targetParam.Direction = (direction == DirectionOutput && targetParam.Direction == DirectionInputOutput) ? targetParam.Direction : direction;
                    // The CLR type drives both the conversion in BindParam and the empty-value
                    // substitute in TryGetValue. Unknown type names give null.
                    targetParam.Type = GetType(row["xtype"], Convert.ToInt32(row["length"]));
                    targetParamDic.Add(name, targetParam);
                }
                // Binding happens before caching. If binding throws, for example on a value
                // Convert.ChangeType cannot parse, nothing is cached and the next Run queries the
                // catalog again.
                BindParam(dbHelper, targetParamDic, param);

                /// 便利后 再添加缓存
                lock (ProcStructCache)
                {
                    // Uses indexer assignment rather than Add. Two instances may run the same
                    // uncached procedure at once and both reach this line; the later one
                    // overwrites the equal entry instead of throwing on a duplicate key.
                    ProcStructCache[this.Name] = targetParamDic;
                }
            }    
        }
      
        /// <summary>
        /// For each parameter, picks a value from the hash or the default and adds it to dbHelper
        /// under the lowercased parameter name with its direction. A found value is converted to
        /// the catalog type, or to string when the type is unknown: for example, "5" for an int
        /// parameter becomes 5. A default is passed unconverted, so an int default for a varchar
        /// parameter goes in as an int.
        /// </summary>
        static void BindParam(DbHelper dbHelper, Dictionary<string, TargetParam> paramDictionary, IHashObject hash)
        {
            foreach (var key in paramDictionary.Keys) /// 相同Proc第二次之后进来需要重复遍历的
            {
                TargetParam param= paramDictionary[key];
                object value=null;
                // A key that is present with an empty value still counts as found. Its type's
                // empty value (0, "" or null) is sent, not the default.
                if(TryGetValue(hash, param, out value) && param.EmptyValidate(value))
                {
                   value= System.Convert.ChangeType(value,param.Type == null?typeof(string):param.Type);
                }
                else
                {
                    value =  param.DefaultValue;
                }

                // Any direction other than 0, 2 or 4 adds nothing for the parameter.
                switch (param.Direction)
                {
                    case DirectionInput:
                        dbHelper.AddParameter(key, value);
                        break;
                    case DirectionInputOutput:
                        dbHelper.AddInputOutputParameter(key, value);
                        break;
                    case DirectionOutput:
                        dbHelper.AddOutputParameter(key, value);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns false only when the key is absent. A null or empty-string value yields the
        /// type's zero value for value types (0 for int, 0m for decimal), string.Empty for string,
        /// and null for any other or unknown type. Otherwise the raw value is returned for
        /// BindParam to convert.
        /// </summary>
        private static bool TryGetValue(IHashObject obj, TargetParam target, out object value)
        {
            if (!obj.ContainsKey(target.TargetName))
            {
                value = null;
                return false;
            }
            if ( /// 含有key 但值为null或空
                obj[target.TargetName] == null || obj[target.TargetName].ToString() == "")
            {
                // Activator.CreateInstance on a value type gives its default, such as 0 for int,
                // so Convert.ChangeType in BindParam is not handed null for a value type.
                value = (target.Type != null && target.Type.IsValueType) ? Activator.CreateInstance(target.Type) : null;

                // String is a reference type, so the line above set null; empty input is sent as
                // an empty string instead.
                if (target.Type == typeof(string))
                {
                    value = string.Empty;
                }
            }
            else
            {
                value = obj[target.TargetName];
            }
            return true;
        }

        /// <summary>
        /// Maps a catalog type name (case-insensitive) and length to the CLR type used for
        /// conversion. Dates map to string, so they are passed as text. Numeric, decimal and money
        /// map to decimal, and int, bit, bigint and smallint map to int. Any name not listed, such
        /// as float, gives null, which BindParam treats as string.
        /// </summary>
        static Type GetType(object obj, int length)
        {
            if (obj == null)
            {
                return null;
            }

            string typeString = obj.ToString().ToLower();

            switch (typeString)
            {
                case "nvarchar":
                case "varchar":
                case "date":
                case "datetime":
                case "ntext":
                case "smalldatetime":
                    return typeof(string);
                case "numeric":
                    return typeof(decimal);
                /// decimal
                case "decimal":
                    return typeof(decimal);
                /// money
                case "money":
                    return typeof(decimal);
                case "int":
                case "bit":
                case "bigint":
                case "smallint":
                    return typeof(int);
                // The char result depends on length. Length 10 maps to string, while length 1, or
                // 0 as the MySQL query gives for a null length, breaks out and maps to char.
                case "char":
                    if (length > 1)
                    {
                        return typeof(string);
                    }
                    break;
                default:
                    return null;
            }
            // Reached only from the char case with length 1 or less.
            return typeof(char);
        }

        /// <summary>
        /// This instance's mappings from Add. Run reads them only on the uncached path, while
        /// building the catalog-based entries.
        /// </summary>
        private Dictionary<string, TargetParam> paramDictionary;

        /// <summary>
        /// To identify whether the storage procedure is already crawled.
        /// </summary>
        static Dictionary<string, Dictionary<string, TargetParam>> ProcStructCache = new Dictionary<string, Dictionary<string, TargetParam>>();

        /// <summary>
        /// Reads the cache under the same lock Run uses to write it, because a Dictionary cannot be
        /// read safely during a concurrent write. The key is the exact procedure name compared with
        /// case, so p_hh_GetBSGoodsList and P_hh_GetBSGoodsList get separate entries. Two wrappers
        /// naming the same procedure share whichever entry was cached first.
        /// </summary>
        private static bool TryGetCachedStruct(string name, out Dictionary<string, TargetParam> targetParamDic)
        {
            lock (ProcStructCache)
            {
                return ProcStructCache.TryGetValue(name, out targetParamDic);
            }
        }
    }

}
/// <summary>
/// 以下为正式内容
/// </summary>
#region 业务组件 System
namespace LanmeLor
{
    /// <summary>
    /// 系统登录
    /// </summary>
    public class DealLoginUserProc : Proc
    {
        public DealLoginUserProc()
            : base("p_hh_DealLoginUser")
        {
            // @nwork and @szetypeid have no default, so they are bound as null when work or
            // etypeid is absent from the hash.
            Add("@nwork", "work");
            Add("@szetypeid", "etypeid");
            Add("@szlimit", "limit", string.Empty);
            Add("@szBasicLimit", "basiclimit", string.Empty);
            Add("@szGridLimit", "gridlimit", string.Empty);
            Add("@szpassword", "szpassword", string.Empty);
            Add("@szispos", "ispos", 0);
            Add("@szissys", "issys", 1);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            // base.Run only binds parameters; the execution that follows uses those bindings on
            // the same dbHelper.
            base.Run(dbHelper, param);
            // The result here is the procedure's integer return value rather than a table.
            int result = dbHelper.ExecuteReturnValueProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }


     /// <summary>
     /// 单据类型新版结构
     /// </summary>
    public class GetVchtype:Proc
    {
        public GetVchtype() : base("P_HH_GetVchtype")
        {
            Add("@Mode", "mode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

}
#endregion

#region 业务组件 BasicLibrary
namespace LanmeLor
{
    /// <summary>
    /// 基础表检测typeid是否重复
    /// </summary>
    public class CheckBaseTypeidProc : Proc
    {
        /// <summary>
        /// Same procedure and mappings as GetOneBaseInfoPeoc, so whichever of the two runs first
        /// fills the cache entry both use.
        /// </summary>
        public CheckBaseTypeidProc()
            : base("p_hh_GetOneBaseInfo")
        {
            Add("@cmode", "cmode");
            Add("@sztypeid", "sztypeid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    /// <summary>
    /// 基础表窗体 经办员
    /// </summary>
    public class ETypeBaseInfoProc : Proc
    {
        public ETypeBaseInfoProc()
            : base("p_hh_GetBSEmployeeList")
        {
            Add("@nMode", "mode", 0);
            Add("@custom1", "filter", "");
            Add("@DisplayStop", "displayStop", 0);
            Add("@szSavemenid", "savemenid", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    /// <summary>
    /// 基础表窗体 交换类型
    /// </summary>
    public class VchTypeBaseInfoProc : Proc
    {
        public VchTypeBaseInfoProc()
            : base("p_hh_GetBSVchtypeList")
        {
            Add("@nMode", "mode", 0);
            Add("@custom1", "filter", "");
            Add("@custom2", "SerchType", "ALL");
            Add("@Billtype", "billType", 0);
            Add("@AcNoAtypeVchtype", "noatypevcytype", 0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    /// <summary>
    /// 基础表窗体 会计科目
    /// </summary>
    public class MTypeBaseInfoProc : Proc
    {
        public MTypeBaseInfoProc()
            : base("p_hh_GetBSMtypeList")
        {
            Add("@nMode", "mode", 0);
            Add("@custom1", "filter", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    /// <summary>
    /// 基础表窗体 往来单位
    /// </summary>
    public class BTypeBaseInfoProc : Proc
    {
        public BTypeBaseInfoProc()
            : base("p_hh_GetBSBtypeList")
        {
            Add("@nMode", "mode", 0);
            Add("@custom1", "filter", "");
            Add("@custom2", "custom2", 0);
            Add("@DisplayStop", "displayStop", 0);
            Add("@OperatorID", "userId", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 基础表窗体 货品信息
    /// </summary>
    public class PTypeBaseInfoProc : Proc
    {
        /// <summary>
        /// The procedure name differs in case from GetBSGoodsProc's, so each keeps its own cache
        /// entry and mappings.
        /// </summary>
        public PTypeBaseInfoProc()
            : base("p_hh_GetBSGoodsList")
        {
            Add("@nMode", "mode", 10);
            Add("@custom1", "filter", "");
            Add("@custom2", "custom2", 0);
            Add("@szktypeid", "ktypeid", "");
            Add("@szbtypeid", "btypeid", "");
            Add("@operatorid", "userId", "");
            Add("@baseunit", "baseunit", 0);
            Add("@displaystop", "displaystop", 0);
            Add("@ptypetype", "ptypetype", 0);
            Add("@sdate", "sdate", "");
            Add("@IsWeight", "isweight", "");
            Add("@Sltypeid", "sltypeid", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = 0;
            // Besides the table, the procedure's return value is kept under the key BarcodeMatch.
            DataTable dt = dbHelper.ExecuteProcedureAndReturnValue(this.Name, out result);
            ReturnValues.Add(Str_ReturnValue, dt);
            ReturnValues.Add("BarcodeMatch", result);
        }
    }

    /// <summary>
    /// 基础表窗体 地区类别
    /// </summary>
    public class RTypeBaseInfoProc : Proc
    {
        public RTypeBaseInfoProc()
            : base("p_hh_GetBSAreaTypeList")
        {
            Add("@nMode", "mode", 0);
            Add("@custom1", "filter", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    /// <summary>
    /// 基础表窗体 核算类别
    /// </summary>
    public class ATypeBaseInfoProc : Proc
    {
        public ATypeBaseInfoProc()
            : base("p_hh_GetBSAtypeList")
        {
            Add("@nMode", "mode", 0);
            Add("@custom1", "filter", "");
            Add("@custom2", "custom2", "");
            Add("@OperatorID", "userId", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    /// <summary>
    /// 基础表窗体 零售类别
    /// </summary>
    public class ZTypeBaseInfoProc : Proc
    {
        public ZTypeBaseInfoProc()
            : base("p_hh_GetBSZeroTypeList")
        {
            Add("@nMode", "mode", 0);
            Add("@custom1", "filter", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    /// <summary>
    /// 基础表窗体 部门类别
    /// </summary>
    public class DTypeBaseInfoProc : Proc
    {
        public DTypeBaseInfoProc()
            : base("p_hh_GetBSDepartmentList")
        {
            Add("@nMode", "mode", 0);
            Add("@custom1", "filter", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    /// <summary>
    /// 基础表窗体 仓库类别
    /// </summary>
    public class KTypeBaseInfoProc : Proc
    {
        public KTypeBaseInfoProc()
            : base("p_BS_GetBSStockList")
        {
            Add("@nMode", "mode", 0);
            Add("@custom1", "filter", "");
            Add("@DisplayStop", "displayStop", 0);
            Add("@bhaveqty", "havqty", 0);
            Add("@SzPtypeid", "pTypeId", "");
            Add("@OperatorID", "userId", "");
            Add("@Nozero", "nozero", 0);
            Add("@usesl","usesl",0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
#endregion

#region 业务组件 BaseSelector(基础选择器)
namespace LanmeLor
{
    /// <summary>
    /// 基础选择器
    /// </summary>
    public class BaseSelectorQueryProc : Proc
    {
        public BaseSelectorQueryProc()
            : base("p_BS_BaseSelectorQuery")
        {
            Add("@Qtype", "Qtype", "");
            Add("@BaseType", "basetype", "");
            Add("@nMode", "nmode", 0);
            Add("@custom1", "filter", "");
            Add("@custom2", "custom2", "");
            Add("@pcustom2", "pcustom2", "");
            Add("@parid", "parid", "00000");
            Add("@DisplayStop", "displaystop", 0);
            Add("@bhavetotal", "bhavetotal", 0);
            Add("@operatorid", "operatorid", "");
            Add("@SzPtypeid", "ptypeid", "");
            Add("@bhaveqty", "havqty", 0);
            Add("@subjecttype","atypetype",0);
            Add("@szktypeid", "ktypevalue", "");
            Add("@Repalce", "replace", 0);
            Add("@ptypetype", "ptypetype", 0);
            Add("@szbtypeid", "szbtypeid", "");
            Add("@baseunit", "baseunit", 0);
            Add("@sdate", "sdate", "");
            Add("@ListType", "ListType", "ALL");
            Add("@Billtype", "Billtype", 0);
            Add("@Nozero", "nozero", 0);
            Add("@AcNoAtypeVchtype", "acnoatypevchtype", 0);
            Add("@isstock", "isstock", 0);
            Add("@ptypeitem", "ptypeitem", 0);
            Add("@FIND_TYPE", "find_type", "");  //对方科目
            Add("@FIND_Param1", "find_param1", "");
            Add("@FIND_Param2", "find_param2", "");
            Add("@IsWeight", "isweight", "0");
            // @szSavemenid and @menid both read the menid key, so one input value fills both
            // parameters.
            Add("@szSavemenid", "menid", "");
            Add("@costmode", "costmode", -1);
            Add("@mentype", "mentype", "0");
            Add("@menid", "menid", "");
            Add("@sltypeid", "sltypeid", "");
            Add("@usesl", "usesl", 0);
            Add("@kwtypeid", "kwtypeid", "");
            Add("@GoodsOrderID", "goodsorderid", -1);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = 0;
            // As in PTypeBaseInfoProc, the table goes under Str_ReturnValue and the return value
            // under BarcodeMatch.
            DataTable dt = dbHelper.ExecuteProcedureAndReturnValue(this.Name,out result);
            ReturnValues.Add(Str_ReturnValue, dt);
            ReturnValues.Add("BarcodeMatch", result);
        }
    }   
}
#endregion

#region PosBusiness
namespace  LanmeLor
{
    /// <summary>
    /// 货品修改
    /// </summary>
    public class GetPtypeAll : Proc
    {
        public GetPtypeAll() : base("p_hh_GetBaseChildType")
        {
            Add("@cMode", "mode", 1);
            Add("@btMode", "btMode", "P");
            Add("@OperatorID", "userId", "");
            Add("@parid", "parid", "");
            Add("@DISPLAYSTOP", "displayStop", 0);
            Add("@ptypetype", "pTypeType", 0);
            Add("@isstock", "isstock", 0);
            Add("@IsWeight", "isweight", "");
            // The costmode default here is the string "-1", where other wrappers use the int -1.
            // Defaults are not converted, so an absent costmode is sent as that string.
            Add("@costmode", "costmode", "-1");
            Add("@MenId", "menid", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    /// <summary>
    /// 查货品
    /// </summary>
    public class GetBSGoodsProc : Proc
    {
        public GetBSGoodsProc() : base("P_hh_GetBSGoodsList")
        {
            // Most defaults here are strings, even for mode-like parameters. Defaults bypass
            // conversion, so an absent nmode is sent as an empty string.
            Add("@nmode", "nmode", "");
            Add("@custom1", "custom1", "");
            Add("@custom2", "custom2", "");
            Add("@szktypeid", "szktypeid", "");
            Add("@szbtypeid", "szbtypeid", "");
            // No default, so @operatorid is bound as null when operatorid is absent.
            Add("@operatorid", "operatorid");
            Add("@baseunit", "baseunit", "");
            Add("@displaystop", "displaystop", "");
            Add("@ptypetype", "ptypetype", "");
            Add("@ptypeItem", "ptypeitem", 0);
            Add("@sdate", "sdate", "");
            Add("@IsWeight", "isweight", 0);
            Add("@costmode", "costmode", -1);
            Add("@mentype", "mentype", 0);
            Add("@MenId", "menid", "");
            Add("@Sltypeid", "sltypeid", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Stores an IHashObjectList rather than a DataTable, so callers must read that type
            // under Str_ReturnValue.
            IHashObjectList result = dbHelper.ProcedureSelect(this.Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    /// <summary>
    /// 获取基础资料路径
    /// </summary>
    public class GetBasePath : Proc
    {
        public GetBasePath() : base("P_HH_GETBASEPATH")
        {
            Add("@SZTYPE", "type", "");
            Add("@SZTYPEID", "typeId", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            // Requires at least one result row with a BASEPATH column; only the first row's value
            // is kept, as a string.
            ReturnValues.Add(Str_ReturnValue, result.Rows[0]["BASEPATH"].ToString());
        }
    }
}
#endregion
#region BasicLibrary
namespace LanmeLor
{
    /// <summary>
    /// 基础资料
    /// </summary>
    public class GetOneBaseInfoPeoc : Proc
    {
        public GetOneBaseInfoPeoc()
            : base("p_hh_GetOneBaseInfo")
        {
            Add("@cmode", "cmode");
            Add("@sztypeid", "sztypeid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    /// <summary>
    /// p_hh_GetBaseGroup  获取分组子节点
    /// </summary>
    public class GetBaseGroupProc : Proc
    {
        public GetBaseGroupProc()
            : base("p_hh_GetBaseGroup")
        {
            Add("@cMode", "cmode");
            Add("@szTypeid", "sztypeid");
            Add("@OperatorID", "operatorid");
            Add("@Custom1", "custom1",string.Empty);
            Add("@Custom2", "custom2", string.Empty); 
            Add("@sltypeid", "sltypeid", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    /// <summary>
    /// p_hh_GetBaseList       获取非分组子节点
    /// </summary>
    public class GetBaseListProc : Proc
    {
        public GetBaseListProc()
            : base("p_hh_GetBaseList")
        {
            Add("@cMode", "cmode");
            Add("@szTypeid", "sztypeid");
            Add("@OperatorID", "operatorid");
            Add("@Custom01", "custom", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    /// <summary>
    /// p_hh_BasicInfoDelete   基础资料删除
    /// </summary>
    public class BasicInfoDeleteProc : Proc
    {
        public BasicInfoDeleteProc() : base("p_hh_BasicInfoDelete")
        {
            Add("@typeid", "typeid");
            Add("@dbname", "dbname");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The result is the procedure's integer return value, not a table.
            int result = dbHelper.ExecuteReturnValueProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    /// <summary>
    /// p_hh_CanBeClassed      是否可分类
    /// </summary>
    public class CanBeClassedProc : Proc
    {
        public CanBeClassedProc() : base("p_hh_CanBeClassed")
        {
            Add("@cBase", "cbase");
            Add("@szTypeid", "typeid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Like BasicInfoDeleteProc, this stores the integer return value.
            int result = dbHelper.ExecuteReturnValueProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

}
#endregion
