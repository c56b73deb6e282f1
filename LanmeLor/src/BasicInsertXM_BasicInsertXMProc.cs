/*
 * Maps fund item records onto an insert procedure and an update procedure, with input names
 * prefixed "c". Constructors fix the parameter pairs, and Run calls base.Run before executing the
 * named procedure. The insert result is an output-parameter object with "result" added, and the
 * update result is the integer return code.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    ///保存资金项目
    /// </summary>
    public class BasicInsertCProc : Proc
    {
        public BasicInsertCProc() 
            : base("p_hh_CashInsertXM")
        {
            #region 参数
            Add("@Parid", "parid");
            Add("@FullName", "cfullname");
            Add("@UserCode", "cusercode");
            Add("@Name", "cname");
            Add("@NamePy","cnamepy");
            Add("@Cis", "cis");      
            // @RltTypeID takes "relttypeid" with string.Empty as a third argument; the other six
            // pairs take none.
            Add("@RltTypeID","relttypeid",string.Empty);

            #endregion 
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject returnParam;
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out returnParam);
            // Writing the return value into returnParam keeps status and output values in one
            // object under the single return key.
            returnParam["result"] = result;
            ReturnValues.Add(Str_ReturnValue, returnParam);
        }
    }

    /// <summary>
    /// 修改资金项目 文件名规范 功能模块(_)
    /// </summary>
    public class BasicUpdateCProc : Proc
    {
        public BasicUpdateCProc()
            : base("p_hh_CashUpdateXM") 
        {
            #region 参数
            // The update identifies the record with @Typeid and otherwise repeats the insert's
            // pairs except @Parid and @RltTypeID.
            Add("@Typeid", "typeid");            
            Add("@FullName", "cfullname");
            Add("@UserCode", "cusercode");
            Add("@Name", "cname");
            Add("@NamePy", "cnamepy");
            Add("@Cis", "cis");     
            #endregion
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Only the int return code is returned.
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
