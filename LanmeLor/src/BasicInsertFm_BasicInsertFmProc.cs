/*
 * Maps account-subject meaning records onto an insert procedure and an update procedure, each
 * built from name-to-input pairs in its constructor. Run calls base.Run before executing by name.
 * The insert returns the output parameters with the return code under "result", and the update
 * returns the bare integer.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    ///保存会计科目含义
    /// </summary>
    public class BasicInsertFmProc : Proc
    {
        public BasicInsertFmProc() 
            : base("p_hh_AcInsertFmtype")
        {
            #region 参数
            Add("@Parid", "parid");
            Add("@FullName", "fmfullname");
            Add("@UserCode", "fmusercode");
            Add("@Comment", "fmcomment");
            // @RltTypeID is paired with the name "relttypeid" and given string.Empty as a third
            // argument; the update has no counterpart.
            Add("@RltTypeID", "relttypeid",string.Empty);
            #endregion 
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject returnParam;
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out returnParam);
            // Putting the return code into the output object lets one returned value carry both
            // the procedure's outputs and its status.
            returnParam["result"] = result;
            ReturnValues.Add(Str_ReturnValue, returnParam);
        }
    }

    /// <summary>
    /// 修改会计科目含义 文件名规范 功能模块(_)
    /// </summary>
    public class BasicUpdateFmProc : Proc
    {
        public BasicUpdateFmProc()
            : base("p_hh_AcUpdateFmtype")
        {
            #region 参数
            Add("@Typeid", "typeid");
            Add("@FullName", "fmfullname");
            Add("@UserCode", "fmusercode");
            Add("@Comment", "fmcomment");
            #endregion 
        }

        /// <summary>
        /// Only the integer return code is returned, with no output parameters.
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
