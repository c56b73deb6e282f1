/*
 * Maps directory type records onto an insert procedure and an update procedure, with input names
 * prefixed "z" plus "negative". The constructors fix the parameter pairs. Run passes the helper
 * and input to base.Run, then executes by name. The insert returns output parameters plus
 * "result", and the update returns the integer return code.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 保存右侧目录类型
    /// </summary>
    public class BasicInsertZProc : Proc
    {
        public BasicInsertZProc() 
            : base("p_hh_BasicInsertZ")
        {
            #region 参数
            Add("@Parid", "parid");
            Add("@FullName", "zfullname");
            Add("@UserCode", "zusercode");
            Add("@NamePy", "znamepy");
            Add("@Comment", "zcomment");
            // @Negative is shared by the insert and the update, paired with the same input name in
            // both.
            Add("@Negative", "negative");
            Add("@RltTypeID", "relttypeid",string.Empty);
            #endregion 
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject returnParam;
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out returnParam);
            returnParam["result"] = result;
            // The result object combines the output parameters with the return code under
            // "result".
            ReturnValues.Add(Str_ReturnValue, returnParam);
        }
    }

    /// <summary>
    /// 修改右侧目录类型  文件名规范 功能模块(_)
    /// </summary>
    public class BasicUpdateZProc : Proc
    {
        public BasicUpdateZProc()
            : base("p_hh_BasicUpdateZ") 
        {
            #region 参数
            Add("@typeId", "typeid");
            Add("@FullName", "zfullname");
            Add("@UserCode","zusercode");
            Add("@NamePy", "znamepy");
            Add("@Comment", "zcomment");
            Add("@Negative", "negative");
            #endregion
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The update returns just the procedure's integer return code.
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
