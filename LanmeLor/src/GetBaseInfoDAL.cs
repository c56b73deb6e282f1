/*
 * Lookups and checks for base records, periods and price columns. Most methods open a helper, run
 * one procedure class with the caller's hash and return its "returnValue". The rest run SQL
 * directly. CheckStopOrDelete and CheckAddRight build their SQL from table and column names
 * supplied by the caller, and bind only the id values as parameters. They return a one-row hash
 * whose cnt column holds the match count.
 */
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web.Script.DbHelpers;
using LanmeLor.Other;

namespace LanmeLor
{
   public class GetBaseInfoDAL
    {
       /// <summary>
       /// 获取一种基础资料信息
       /// </summary>
       /// <param name="queryParam"></param>
       /// <returns></returns>
       public DataTable GetOneBaseInfo(IHashObject queryParam)
       {
           using (DbHelper helper = GraspDbHelper.DbHelper)
           {
               // The wrapper class is GetOneBaseInfoPeoc, spelled as it stands; the result is the
               // table it stores under returnValue.
               GetOneBaseInfoPeoc proc = new GetOneBaseInfoPeoc();
               proc.Run(helper, queryParam);
               return proc.ReturnValues.GetValue<DataTable>("returnValue");
           }
       }



       public IHashObjectList GetPriceColumn()
       {
           // Only price types with IsBaseVis = 1 are listed, in PRTypeID order.
           string sql = "SELECT PRTypeID,PRDisname " +
                        " FROM   xw_P_PriceType where IsBaseVis = 1  "+
                        " ORDER BY PRTypeID";
           using (DbHelper helper = GraspDbHelper.DbHelper)
           {
               return helper.Select(sql);
           }
       }

       public DataTable GetAllLoginUser()
       {
           // There is no filter, so '00000' is included here even though the AppDAL user counts
           // exclude it.
           string sql = "SELECT etypeid FROM dbo.loginuser";
           using (DbHelper helper = GraspDbHelper.DbHelper)
           {
               // ExecuteSQL returns a DataTable, unlike the helper's Select, which returns an
               // IHashObjectList.
               return helper.ExecuteSQL(sql);
           }
       }

       /// <summary>
       /// 获取基础资料组
       /// </summary>
       /// <param name="queryParam">查询条件</param>
       /// <returns></returns>
       public DataTable GetBaseGroup(IHashObject queryParam)
       {
           using (DbHelper helper = GraspDbHelper.DbHelper)
           {
               GetBaseGroupProc proc = new GetBaseGroupProc();
               proc.Run(helper, queryParam);
               return proc.ReturnValues.GetValue<DataTable>("returnValue");
           }
       }

       /// <summary>
       /// 获取单据条件
       /// </summary>
       /// <param name="queryParam">类型参数</param>
       /// <returns></returns>
       public DataTable GetVchtype(IHashObject queryParam)
       {
           using (DbHelper helper = GraspDbHelper.DbHelper)
           {
               // The procedure class has the same name as this method, GetVchtype.
               GetVchtype proc = new GetVchtype();
               proc.Run(helper, queryParam);
               return proc.ReturnValues.GetValue<DataTable>("returnValue");
           }
       }

       /// <summary>
       /// 获取基础资料列表
       /// </summary>
       /// <param name="queryParam">查询条件</param>
       /// <returns></returns>
       public DataTable GetBaseList(IHashObject queryParam)
       {
           using (DbHelper helper = GraspDbHelper.DbHelper)
           {
               GetBaseListProc proc = new GetBaseListProc();
               proc.Run(helper, queryParam);
               return proc.ReturnValues.GetValue<DataTable>("returnValue");
           }
       }

       /// <summary>
       /// 删除基础资料
       /// </summary>
       /// <param name="queryParam">参数条件</param>
       public int BasicInfoDelete(IHashObject queryParam)
       {
           using (DbHelper helper = GraspDbHelper.DbHelper)
           {
               BasicInfoDeleteProc proc = new BasicInfoDeleteProc();
               proc.Run(helper, queryParam);
               // The delete reports its outcome as the int the wrapper stores; its meaning is set
               // by the procedure.
               return proc.ReturnValues.GetValue<int>("returnValue");
           }
       }

       /// <summary>
       /// 是否可移动
       /// </summary>
       /// <param name="queryParam">查询条件</param>
       /// <returns></returns>
       public int CanBeClassed(IHashObject queryParam)
       {
           using (DbHelper helper = GraspDbHelper.DbHelper)
           {
               // This runs the same CanBeClassedProc as XJtypeEditDAL.CanBeClass.
               CanBeClassedProc proc = new CanBeClassedProc();
               proc.Run(helper, queryParam);
               return proc.ReturnValues.GetValue<int>("returnValue");
           }
       }

       /// <summary>
       /// 获取当前行政区变动基础资料表的标致
       /// </summary>
       /// <param name="queryParam"></param>
       /// <returns></returns>
       public IHashObject GetBaseUpdateTag(IHashObject queryParam)
       {
           using (DbHelper helper = GraspDbHelper.DbHelper)
           {
               GetBaseUpdateTagProc proc = new GetBaseUpdateTagProc();
               proc.Run(helper, queryParam);
               // The tag comes back as a hash rather than a table.
               return proc.ReturnValues.GetValue<IHashObject>("returnValue");
           }
       }


       #region 业务处理

       /// <summary>
       /// 判断是否存在已经已经启用的
       /// </summary>
       /// <param name="obj"></param>
       /// <returns></returns>
       public IHashObject CheckStopOrDelete(IHashObject obj)
       {
           // The table name, the id-column prefix ("mode") and extra condition text ("stopFlag")
           // are formatted straight in. For example, table "ptype", mode "p" and stopFlag "" give
           // "select count(*) as cnt from ptype where ptypeid = @atypeid  and (deleted = 1  )". A
           // non-empty stopFlag needs a leading connector such as "or".
           string sql = string.Format("select count(*) as cnt from {0} where {1}typeid = @atypeid  and (deleted = 1 {2} )",
               obj.GetValue<string>("table"),
               obj.GetValue<string>("mode"),
               obj.GetValue<string>("stopFlag"));
           using (DbHelper helper = GraspDbHelper.DbHelper)
           {
               // The id is always bound as @atypeid, so the column name varies with mode but the
               // parameter name does not.
               helper.AddParameter("@atypeid", obj.GetValue<string>("typeid"));
               return helper.SelectFirstRow(sql);
           }
       }

       /// <summary>
       /// 判断是否包含某权限
       /// </summary>
       /// <param name="tableName"></param>
       /// <param name="userID"></param>
       /// <param name="parid"></param>
       /// <returns></returns>
       public IHashObject CheckAddRight(string tableName, string userID, string parid)
       {
           // Rows count only with Rstate 2, on either the given parent right or the '00000' right.
           // A cnt of 0 means the user holds neither.
           string sql = string.Format("select count(1) as cnt from {0}  where etypeid = @userid"
               + " and ((rightId= @parid  and Rstate  = 2) or (rightId= '00000' and Rstate  = 2))",
               tableName);
           using (DbHelper helper = GraspDbHelper.DbHelper)
           {
               helper.AddParameter("@userid", userID);
               helper.AddParameter("@parid", parid);
               return helper.SelectFirstRow(sql);
           }
       }


       /// <summary>
       ///  获取会计期间
       /// </summary>
       /// <returns></returns>
       public DataTable GetAc_LoadFPeriod(IHashObject queryParam)
       {
           using (DbHelper helper = GraspDbHelper.DbHelper)
           {
               // Like the initial-periods method below, this returns the period table the wrapper
               // stores under returnValue.
               GetAc_LoadFPeriodPeoc proc = new GetAc_LoadFPeriodPeoc();
               proc.Run(helper, queryParam);
               return proc.ReturnValues.GetValue<DataTable>("returnValue");
           }

       }

       /// <summary>
       /// 包括会计期间范围
       /// </summary>
       /// <param name="queryParam"></param>
       /// <returns></returns>
       public DataTable GetAC_InitPeriods(IHashObject queryParam)
       {
           using (DbHelper helper = GraspDbHelper.DbHelper)
           {
               // Both period methods take the caller's hash unchanged and differ only in the
               // wrapper class they run.
               GetAC_InitPeriodsPeoc proc = new GetAC_InitPeriodsPeoc();
               proc.Run(helper, queryParam);
               return proc.ReturnValues.GetValue<DataTable>("returnValue");
           }
       }

       #endregion
    }
}
