/*
 * Maps account-subject records onto three stored procedures: an insert, an update and a single-id
 * lookup. Each constructor registers its procedure name and the pairs that link procedure
 * parameters to input names. Run first hands the helper and input to base.Run, then executes the
 * procedure by name. The insert returns its output-parameter object with the return code stored
 * under "result", while the update and the lookup return only the integer.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    ///保存会计科目
    /// </summary>
    public class BasicInsertFProc : Proc
    {
        public BasicInsertFProc() 
            : base("p_hh_AcInsertFtype")
        {
            #region 参数
            Add("@isclass", "isclass");
            // @isAddFtype and @Errlevl carry a third argument of 0 and @RltTypeID one of
            // string.Empty; the other pairs here have none.
            Add("@isAddFtype", "isaddftype",0);
            Add("@Parid", "parid");
            Add("@FullName", "ffullname");            
            Add("@UserCode", "fusercode");
            Add("@Name", "fname");
            Add("@NamePy", "fnamepy");
            Add("@FDC", "fdc");
            Add("@IsBtype", "isbtype");
            Add("@IsEtype", "isetype");
            Add("@IsDtype", "isdtype");
            Add("@IsCash", "iscash");
            Add("@IsBank", "isbank");
            Add("@IsCashFlow", "iscashflow");
            Add("@Comment", "fcomment");
            Add("@check", "check");
            Add("@IsStock", "isstock");
            Add("@RltTypeID", "relttypeid",string.Empty);
            Add("@Errlevl", "errlevl",0);

            #endregion 
        }

        /// <summary>
        /// The execute call receives only Name, not param, so this request's inputs can reach the
        /// procedure only through the earlier base.Run call, and that call must come first.
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject returnParam;
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out returnParam);
            // The return code is stored beside the output parameters, so callers read one object;
            // a return value of 1 shows up as returnParam["result"] == 1.
            returnParam["result"] = result;
            ReturnValues.Add(Str_ReturnValue, returnParam);
        }
    }

    /// <summary>
    /// 修改会计科目 文件名规范 功能模块(_)
    /// </summary>
    public class BasicUpdateFProc : Proc
    {
        public BasicUpdateFProc()
            : base("p_hh_AcUpdateFtype")
        {
            #region 参数
            Add("@typeId", "typeid");            
            Add("@FullName", "ffullname");
            Add("@Name", "fname");
            Add("@UserCode", "fusercode");
            Add("@Comment","fcomment");
            Add("@Namepy","fnamepy");
            Add("@FDC", "fdc");
            Add("@IsBtype", "isbtype");
            Add("@IsEtype", "isetype");
            Add("@IsDtype", "isdtype");
            Add("@IsCash", "iscash");
            Add("@IsBank", "isbank");
            Add("@IsCashFlow", "iscashflow");
            Add("@IsUsed", "isused");
            
            #endregion 
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Unlike the insert, the result here is the bare int return code, so callers must read
            // the two results differently.
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    /// <summary>
    /// 判断当前分类是否已被业务使用过 文件名规范 功能模块(_)
    /// </summary>
    public class Ac_AssistIsUsedProc : Proc
    {
        public Ac_AssistIsUsedProc()
            : base("p_Ac_AssistIsUsed")
        {
            #region 参数
            // @szTypeid is paired with "typeid", the same name the update uses for its record id.
            Add("@szTypeid", "typeid");
            #endregion 
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
