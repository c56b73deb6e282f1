/*
 * Maps account-subject item records onto an insert procedure and an update procedure, paired by
 * name from inputs prefixed "s". Each Run calls base.Run before executing by name. The insert
 * yields output parameters plus "result", and the update yields a plain integer.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    ///保存会计科目项目
    /// </summary>
    public class BasicInsertSProc : Proc
    {
        public BasicInsertSProc() 
            : base("p_hh_AcInsertStype")
        {
            #region 参数
            Add("@Parid", "parid");
            Add("@FullName", "sfullname");
            Add("@UserCode", "susercode");
            Add("@Comment", "scomment");
            // Only the insert has @RltTypeID; it is paired with "relttypeid" and string.Empty.
            Add("@RltTypeID", "relttypeid",string.Empty);
            #endregion 
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject returnParam;
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out returnParam);
            // The integer return code is added under "result", so the returned object holds both
            // outputs and status.
            returnParam["result"] = result;
            ReturnValues.Add(Str_ReturnValue, returnParam);
        }
    }

    /// <summary>
    /// 修改会计科目项目 文件名规范 功能模块(_)
    /// </summary>
    public class BasicUpdateSProc : Proc
    {
        public BasicUpdateSProc()
            : base("p_hh_AcUpdateStype")
        {
            #region 参数
            Add("@Typeid", "typeid");
            Add("@FullName", "sfullname");
            Add("@UserCode", "susercode");
            Add("@Comment", "scomment");
            #endregion 
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The update takes @Typeid instead of @Parid and returns only the procedure's integer
            // return code.
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
