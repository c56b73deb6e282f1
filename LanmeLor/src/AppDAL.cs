/*
 * Static data-access helpers for shared screens. They pick which atype rows a bill type may use,
 * read and write system values, count users, bills and messages, check rights, and store per-user
 * shortcut icon layouts. Each method opens its own helper in a using block and either runs SQL
 * text or a procedure wrapper, so no connection or field is shared between calls. GetMessageCount
 * and SaveIconConfig run several statements on one helper and add parameters between them.
 * SaveIconConfig gives each row's parameter names a distinct numeric suffix so that no name
 * repeats on that helper.
 */
using System.Collections;
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web.Script.DbHelpers;
using LanmeLor.Bill;
using LanmeLor;
using LanmeLor.Other;

namespace LanmeLor
{
    /// <summary>
    /// The class has no instance state, and every member is static.
    /// </summary>
    public class AppDAL
    {

        /// <summary>
        /// 返回返回多账套信息
        /// </summary> 
        /// <param name="userId">当前操作用户</param>
        /// <param name="mendianID">当前门店</param>
        /// <param name="isFee">是否是费用账套</param>
        /// <returns></returns>
        public static IHashObjectList GetMultAtype(bool CanEdited, int CardID, int lsSave, int lsRetail, int vchtype, string userId, int mendianID, int isFee = 0, bool hasMuliSave = false)
        {
            #region 

            VipCardDAL disDao = new VipCardDAL();
            disDao.GetVipCardType(CardID);
            // dwID stays 0 unless lsSave is 1. CanUseVIPSave returns false for a 0 card id, so the
            // card only counts toward stored-value eligibility in that case.
            int dwID = 0;
            //内部号储
            if (lsSave == 1)
            {
                dwID = CardID;
            }
            // RetailDAL supplies the per-user right fragments, from GetARigth, that shape the FROM
            // and WHERE text below.
            RetailDAL dao = new RetailDAL();
            // This holds a comma-prefixed list of quoted prefixes. It is appended after the fixed
            // '0000100003' entry inside the IN clause, so it must start with a comma or be empty.
            string atypeIdList = "";
            // When the caller cannot edit, the right lookup runs for user "00000" instead of the
            // passed user, so the filter fragments come from that user's rights.
            if (!CanEdited)
            {
                userId = "00000";
            }
            // The bill types in the case labels get a prefix set that depends on fee mode and
            // stored-value eligibility. Seven further types handled in default get two prefixes.
            // All other types get one.
            switch (vchtype)
            {
                case 11:
                case 45:
                case 142:
                case 161:
                case 180:
                case 185:
                case 188:
                case 89:
                    string vc = isFee == 1 ? "0000100009" : "0000200005";
                    // Example with vchtype 11, isFee 0 and lsSave 1: the condition holds, so the
                    // list is ,'0000100003','0000200005','0000100004','0000200006'. With isFee 1
                    // the && fails, so '0000200006' is left out and vc is '0000100009'.
                    atypeIdList = (CanUseVIPSave(dwID, mendianID) || lsSave == 1 || hasMuliSave) && isFee == 0 ? ",'0000100003','" + vc + "','0000100004','0000200006'" : ",'0000100003','" + vc + "','0000100004'";
                    break;
                default:
                    // Only types absent from the case labels reach this test. For example, vchtype
                    // 34 yields ,'0000100009','0000100004', and vchtype 1 yields just
                    // ,'0000100004'.
                    if (vchtype == 34 || vchtype == 6 || vchtype == 143 || vchtype == 181 || vchtype == 186 || vchtype == 187 || vchtype == 73)
                        atypeIdList = ",'0000100009','0000100004'";
                    else
                        atypeIdList = ",'0000100004'";
                    break;
            }
            // For retail outside fee mode, two exact atype ids are OR-ed in beside the prefix
            // test. The text starts with " or " because it is placed inside the outer parentheses,
            // right after the IN list closes.
            string lsSqlStr = (lsRetail == 1 && isFee == 0) ? " or atypeid in ('000040000300007','000040000300008')" : "";
            IHashObject obj = dao.GetARigth(userId);
            // Missing keys default to empty. When @tablewherestr is not empty, it sits between
            // "where" and the prefix test, so it has to end in a connector for the SQL to parse.
            string tablestr = obj.GetValue<string>("@tablestr", string.Empty);
            string tablewherestr = obj.GetValue<string>("@tablewherestr", string.Empty);
            // With an empty right prefix the FROM target is plain "atype"; otherwise the prefix
            // text is glued directly in front of it.
            tablestr += "atype";
            // Example with empty fragments, vchtype 34 and lsRetail 0: "... from atype a where
            // (left(a.atypeid, 10) in ('0000100003' ,'0000100009','0000100004')) and asonnum = 0
            // and deleted = 0 order by a.atypeid". Only the first ten characters of atypeid are
            // compared, and only non-deleted rows with asonnum 0 come back.
            string sql = "select a.atypeid, ausercode, afullname,a.WxMchID from " + tablestr + " a where " + tablewherestr
                + " (left(a.atypeid, 10) in ('0000100003' " + atypeIdList + ")" + lsSqlStr + ")"
                + " and asonnum = 0 and deleted = 0 order by a.atypeid";
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                return helper.Select(sql);
            }
            #endregion
        }

        /// <summary>
        /// 内部储值是否账套冲差
        /// </summary>
        /// <param name="CarID">会员卡</param>
        /// <param name="menDianId">门店</param>
        /// <returns></returns>
        public static bool CanUseVIPSave(int CarID, int menDianId)
        {
            // A zero card id returns false without a database call. GetMultAtype passes 0 unless
            // lsSave is 1.
            if (CarID == 0) return false;
            VipCardDAL vchcard = new VipCardDAL();
            return vchcard.IsOwnerMenHQ(CarID, menDianId);
        }
        /// <summary>
        /// 获取分店业务系统账套信息
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static DataTable GetUserMultAtype(IHashObject data)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // No SQL is built here, unlike GetMultAtype. All filtering is left to the wrapper,
                // which gets the caller's hash directly.
                GetBSAtypeTreeProc proc = new GetBSAtypeTreeProc();
                proc.Run(helper, data);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }


        /// <summary>
        /// 取得默认格式定义列表
        /// </summary>
        /// <returns></returns>
        public static IHashObjectList GetDitDefFomat()
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // This returns every DitDefFomat row, name and value only, with no filter or
                // ordering.
                return helper.Select("SELECT [DitDefName], [DitDefValue] FROM DitDefFomat");
            }
        }

        /// <summary>
        /// 获取书签模式
        /// </summary>
        /// <returns></returns>
        public static IHashObjectList GetSyscon()
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // [Order] is bracketed because ORDER is a reserved word in SQL Server.
                return helper.Select("SELECT [Order], [STATS] FROM syscon");

            }
        }

        /// <summary>
        /// 获取系统相关配置信息
        /// </summary>
        public static IHashObjectList GetSysData()
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // This reads all SubName/SubValue pairs with no filter or ordering.
                return helper.Select("SELECT SubName,SubValue FROM SysData");
            }

        }

        /// <summary>
        /// 获取用户信息
        /// </summary>
        public static DataTable GetUserInfo(string userid)
        {
            IHashObject obj = new HashObject();
            // The user id is passed as the procedure's etypeid parameter, and the procedure's
            // result set comes back as a DataTable.
            obj["etypeid"] = userid;
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                return helper.ExecuteProcedure("p_BS_GetLoginUser", obj);
            }
        }

        /// <summary>
        /// 获取系统参数设计相关信息
        /// </summary>
        /// <param name="obj">传递的参数</param>
        /// <param name="outObj">返回的参数</param>
        public static void GetSysValue(IHashObject obj, out IHashObject outObj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // ";1" selects procedure number 1 in SQL Server's numbered-procedure syntax.
                // Output parameters arrive in outObj, and the call's return value is not passed
                // back to the caller.
                helper.ExecuteOutputParameterProcedureAndReturnValue(
                "p_hh_GetSysValue;1",
                out outObj,
                obj);
            }
        }

        /// <summary>
        /// 检索数据
        /// </summary>
        /// <returns></returns>
        public static IHashObjectList DbSelect(string sql)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // This runs the caller's SQL text as given, with no parameters added.
                return helper.Select(sql);
            }
        }

        /// <summary>
        /// 检索数据的第一行
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static IHashObject DbSelectFirstRow(string sql)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // Only the first row comes back; any further rows the query produces are dropped.
                return helper.SelectFirstRow(sql);
            }
        }

        /// <summary>
        /// 内存数据库是否保存过数据
        /// </summary>
        public static int GetIsSaveData(string sql)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // The integer's meaning depends wholly on the SQL the caller passes in.
                return helper.ExecuteIntSQL(sql);
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public static void SavaData(IHashObject queryParams)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                SavaDataProc proc = new SavaDataProc();
                // Unlike most wrappers in this class, ReturnValues is not read here, so the caller
                // gets nothing back.
                proc.Run(helper, queryParams);
            }
        }

        /// <summary>
        /// 保存时间数据
        /// </summary>
        public static void SavaDataAndTime(IHashObject queryParams)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                SavaDataAndTimeProc proc = new SavaDataAndTimeProc();
                // As in SavaData, the wrapper runs and no result is read.
                proc.Run(helper, queryParams);
            }
        }

        /// <summary>
        /// 保存系统设计相关信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int SetSysValue(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // Only the procedure's integer return value comes back; no output parameters are
                // read, unlike GetSysValue.
                return helper.ExecuteReturnValueProcedure("p_hh_SetSysValue;1", obj);
            }
        }

        /// <summary>
        /// 是否拥有权限
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="rightid"></param>
        /// <returns></returns>
        public static bool GetAright(string userid, string rightid)
        {
            // "top 1" is enough because only existence matters. The right counts as held when at
            // least one row matches both the user and the right id.
            string sql = @"select top 1 * from T_Aright where etypeid =@etypeid and rightid = @rightid";
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                helper.AddParameter("@etypeid", userid);
                helper.AddParameter("@rightid", rightid);
                DataRow dr = helper.ExecuteFirstRowSQL(sql);
                // When no row matches, ExecuteFirstRowSQL's result is compared with null, and that
                // gives false.
                return dr != null;
            }
        }

        /// <summary>
        /// 首页最新信息
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static IHashObject GetMessageCount(string userId)
        {
            // Any exception inside, including a failed connection, makes the method return null.
            // Callers get null rather than an exception.
            try
            {
                using (DbHelper helper = GraspDbHelper.DbHelper)
                {
                    // The result hash carries two keys: msgcount, an int, and msglist, the
                    // reminder rows.
                    IHashObject newObj = new HashObject();
                    helper.AddParameter("@userid", userId);
                    // This counts messages flagged New=1 for the receiving user; GetValue falls
                    // back to 0 if the column is absent.
                    newObj["msgcount"] = helper.SelectFirstRow("SELECT count(1) AS CNUM"
                    + " FROM Xw_Message where  ReciveID=@userid AND New=1").GetValue<int>("cnum", 0);

                    // The same user id is bound a second time, under @createid, for the second
                    // query on this helper.
                    helper.AddParameter("@createid", userId);
                    // GETDATE() is converted with style 20 and cut to 17 characters, which drops
                    // the seconds. Only reminders whose WARNDATE is earlier than that are listed.
                    IHashObjectList resList = helper.Select("SELECT A.SUBJECT, A.CREATEDATE, A.CALID FROM CRM_CALMANAGERWARN B, CRM_CALMANAGER A " +
                            " WHERE B.CALID = A.CALID AND B.CREATEID = @createid AND B.WARNDATE < CONVERT(VARCHAR(17), GETDATE(), 20) ");

                    newObj["msglist"] = resList;
                    return newObj;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获取登录用户上线
        /// </summary>
        /// <returns></returns>
        public static string GetUserLimitString(string userId)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                helper.AddParameter("@userid", userId);
                IHashObject newObj = helper.SelectFirstRow(@"SELECT TOP 1 LoginLimit FROM LoginLimit 
                                                                                            WHERE EtypeID = @userid");
                // An empty string comes back when the row has no loginlimit value.
                return newObj.GetValue<string>("loginlimit", string.Empty);
            }
        }

        /// <summary>
        /// 获取登录用户数量
        /// </summary>
        /// <returns></returns>
        public static int GetLoginUserCounts()
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // This counts loginuser rows that join to an employee, excluding '00000', with
                // sysflag 1. A loginuser row with no employee match is not counted.
                IHashObject newObj = helper.SelectFirstRow(@"SELECT count(1) as usercount FROM dbo.loginuser a INNER JOIN dbo.employee b 
                                                ON a.etypeid=b.etypeid WHERE a.etypeid<>'00000' and a.sysflag=1  ");
                return newObj.GetValue<int>("usercount", 0);
            }
        }
        public static int GetPOSLoginUserCounts()
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // The count is the same as in GetLoginUserCounts, except that rows must have
                // posflag = 1 instead of sysflag.
                IHashObject newObj = helper.SelectFirstRow(@"SELECT count(1) as usercount FROM dbo.loginuser a INNER JOIN dbo.employee b 
                                                 ON a.etypeid=b.etypeid WHERE a.etypeid<>'00000' and a.posflag=1  ");
                return newObj.GetValue<int>("usercount", 0);
            }
        }

        /// <summary>
        /// 获取数据文件单据数量
        /// </summary>
        /// <returns></returns>
        public static int GetBillCounts()
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // This counts every DlyA row with no filter.
                IHashObject newObj = helper.SelectFirstRow("SELECT COUNT(1) as billcount FROM DlyA");
                return newObj.GetValue<int>("billcount", 0);
            }
        }

        /// <summary>
        /// 获取审核待审数量
        /// </summary>
        /// <returns></returns>
        public static int GetDlyNdxBillCount()
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // Only dlyndx rows whose draft is 1 or 2 are counted.
                IHashObject newObj = helper.SelectFirstRow("SELECT count(1) as billcount from dlyndx where draft in (1, 2)");
                return newObj.GetValue<int>("billcount", 0);
            }
        }

        /// <summary>
        /// 获取快捷配置
        /// </summary>
        /// <returns></returns>
        public static IHashObjectList GetIconConfig(string userId, string navName, int product_hh)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                helper.AddParameter("@etypeid", userId);
                helper.AddParameter("@navname", navName);
                // product_hh is an int formatted into the text, while the user and nav name go in
                // as parameters. Only ConfigType 1 rows are read, which is the type SaveIconConfig
                // writes and the delete methods remove.
                IHashObjectList rstList = helper.Select(string.Format("select * from dbo.BS_IconConfig where etypeid = @etypeid and navname=@navname and Product_HH={0} and ConfigType = 1", product_hh));

                return rstList;
            }
        }

        /// <summary>
        /// 删除图标配置
        /// </summary>
        /// <param name="navName"></param>
        /// <param name="etypeid"></param>
        public static void DeleteIconConfig(string navName, string etypeid)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                helper.AddParameter("@navname", navName);
                helper.AddParameter("@etypeid", etypeid);
                // This removes the ConfigType 1 layout for one user and nav page across every
                // Product_HH value.
                helper.ExecuteNonQuerySQL("DELETE FROM dbo.BS_IconConfig WHERE NavName = @navname AND ConfigType = 1 AND etypeid = @etypeid");
            }
        }

        /// <summary>
        /// This is narrower than DeleteIconConfig: a row must also match BtnCaption to be deleted.
        /// </summary>
        public static void DeleteIconConfigNew(string navName, string btnCaption, string etypeid)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                helper.AddParameter("@navname", navName);
                helper.AddParameter("@btncaption", btnCaption);
                helper.AddParameter("@etypeid", etypeid);
                helper.ExecuteNonQuerySQL("DELETE FROM dbo.BS_IconConfig WHERE NavName = @navname and BtnCaption = @btncaption AND ConfigType = 1 AND etypeid = @etypeid");
            }
        }

        /// <summary>
        /// 保存图标配置
        /// </summary>
        /// <param name="configList"></param>
        public static void SaveIconConfig(string navName, string etypeid, int product_hh, IList configList)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // IconId runs 1, 2, 3, … in list order and restarts at 1 on each call, whatever
                // rows already exist.
                int iconId = 1;
                // Each item must be an IHashObject, or the foreach cast throws. Missing keys fall
                // back to an empty string or 0, and an empty list inserts nothing.
                foreach (IHashObject obj in configList)
                {
                    string btnName = obj.GetValue<string>("btnname", string.Empty);
                    string btnCaption = obj.GetValue<string>("btncaption", string.Empty);
                    double btnTop = obj.GetValue<double>("btntop", 0);
                    double btnLeft = obj.GetValue<double>("btnleft", 0);
                    int urlKind = obj.GetValue<int>("urlkind", 0);
                    string image = obj.GetValue<string>("image", string.Empty);
                    string tag = obj.GetValue<string>("tag", string.Empty);
                    string moduletag = obj.GetValue<string>("moduletag", string.Empty);
                    string navigateurl = obj.GetValue<string>("navigateurl", string.Empty);
                    // rowId serves both as the IconId value and as the suffix that keeps this
                    // row's parameter names, such as @btnname2, apart from earlier rows on the
                    // same helper.
                    int rowId = iconId++;
                    helper.AddParameter("@etypeid" + rowId, etypeid);
                    helper.AddParameter("@navname" + rowId, navName);
                    helper.AddParameter("@btnname" + rowId, btnName);
                    helper.AddParameter("@btncaption" + rowId, btnCaption);
                    helper.AddParameter("@image" + rowId, image);
                    helper.AddParameter("@tag" + rowId, tag);
                    helper.AddParameter("@moduletag" + rowId, moduletag);
                    helper.AddParameter("@navigateurl" + rowId, navigateurl);
                    // The numbers (IconId, product_hh, top, left, urlKind) are formatted into the
                    // text, while strings use the suffixed parameters. For the second item this
                    // gives "VALUES ( 2 ,<product_hh> ,@etypeid2 ,… ,@navigateurl2 ,1)", with
                    // ConfigType fixed at 1.
                    helper.ExecuteNonQuerySQL(string.Format("INSERT  INTO dbo.BS_IconConfig( IconId ," +
                                                                                                                "Product_HH ," +
                                                                                                            "EtypeId ," +
                                                                                                            "NavName ," +
                                                                                                            "BtnName ," +
                                                                                                            "BtnCaption ," +
                                                                                                            "BtnTop ," +
                                                                                                            "BtnLeft ," +
                                                                                                            "UrlKind ," +
                                                                                                            "Image ," +
                                                                                                            "Tag ," +
                                                                                                            "ModuleTag," +
                                                                                                            "navigateUrl,ConfigType)" +
                                                                                                         "VALUES  ( {0} ," +
                                                                                                                "{1} ," +
                                                                                                            "@etypeid{0} ," +
                                                                                                            "@navname{0} ," +
                                                                                                            "@btnname{0} ," +
                                                                                                            "@btncaption{0} ," +
                                                                                                            "{2} ," +
                                                                                                            "{3} ," +
                                                                                                            "{4} ," +
                                                                                                            "@image{0} ," +
                                                                                                            "@tag{0} ," +
                                                                                                            "@moduletag{0}," +
                                                                                                            "@navigateurl{0} ,1)",
                                                                                                    rowId, product_hh, btnTop, btnLeft, urlKind));
                }
            }
        }

        /// <summary>
        /// 获取快捷菜单
        /// </summary>
        /// <returns></returns>
        public static IHashObjectList GetIconFunction()
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // The RIGHT JOIN keeps menu rows that have no function. However, a.ClassName <> ''
                // is false for a NULL ClassName, so those rows drop out. string.Format has no
                // placeholders here.
                return helper.Select(string.Format("SELECT a.* FROM dbo.xwc_functionlist a RIGHT JOIN dbo.xwc_SysMenu b ON a.FID = b.FID WHERE b.bVisible = 1 AND b.FID <> -1 AND b.MID NOT IN (3201,3202,4209) AND a.ClassName <> ''"));
            }
        }

    }
}
