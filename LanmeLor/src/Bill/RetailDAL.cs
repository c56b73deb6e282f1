/*
 * Data access for a retail point-of-sale screen over SQL Server, covering hotkeys, POS and store
 * setup, shifts, hung bills, product and promotion lookup, stored-value cards and
 * settlement-account shortcuts. Each method opens its own DbHelper from GraspDbHelper in a using
 * block and disposes it before returning, so no connection or parameter set is shared between
 * calls. Simple reads and writes build parameterised SQL inline. Heavier work goes through a
 * procedure object: it is built, run with the helper and an IHashObject of inputs, and then its
 * result is read from ReturnValues under "returnValue". Shift rows in LEOWORK tie the flow
 * together: a shift is open while OFFWORK is empty, and bills hung during that shift are found by
 * WORKNUM with DRAFT = 4.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using Galbenia.Web.Script;
namespace LanmeLor.Bill
{
    /// <summary>
    /// Stateless: holds no fields, so every call stands alone and one instance can serve any number
    /// of callers.
    /// </summary>
    public class RetailDAL
    {
        /// <summary>
        /// 单据快捷键
        /// </summary>
        public IHashObjectList GetHotKey(bool forSetting = false)
        {
            // The helper is disposed when the using block ends, so the rows are fully read before
            // the connection goes away.
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // With forSetting true the key name comes back prefixed, for example F2 as
                // hotkey_F2, which is the form UpdateHotKey strips again; with false the raw name
                // is returned.
                string sql = "select " + (forSetting ? "'hotkey_' + keyname" : "") + " keyname, keyvalue FROM LEOHOTKEY";
                return db.Select(sql);
            }
        }

        /// <summary>
        /// 更新单据快捷键
        /// </summary>
        public void UpdateHotKey(IHashObject data)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                StringBuilder sql = new StringBuilder();
                // TRUNCATE and INSERT go to the server as one batch, so the whole table is
                // replaced by exactly the pairs in data and no old key survives.
                sql.Append("TRUNCATE TABLE LEOHOTKEY INSERT INTO LEOHOTKEY(KEYNAME, KEYVALUE) ");
                int index = 0;
                foreach (KeyValuePair<string, object> hotkey in data)
                {
                    // 组合新增数组语句
                    if (sql.ToString().Contains("SELECT"))
                    {
                        sql.Append(" UNION ALL ");
                    }
                    // The index makes each parameter name unique, for example @keyname0 and
                    // @keyname1, because all pairs share one command.
                    sql.Append(" SELECT @keyname" + index + ", @keyvalue" + index);
                    // Removing hotkey_ reverses the prefix added by GetHotKey(true), so hotkey_f2
                    // is stored as F2; both names and values are stored uppercase.
                    db.AddParameter("@keyname" + index, hotkey.Key.Replace("hotkey_", "").ToUpper());
                    db.AddParameter("@keyvalue" + index, hotkey.Value.ToString().ToUpper());
                    index++;
                }
                db.ExecuteNonQuerySQL(sql.ToString());
            }
        }

        /// <summary>
        /// Delegates to LoadBaseInfoProc; the whole input object is passed through unchanged.
        /// </summary>
        public DataTable SelectRetailBaseInfo(IHashObject data)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                LoadBaseInfoProc proc = new LoadBaseInfoProc();
                proc.Run(db, data);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 取得零售单设置项目：SYSCON表 [ORDER] IN (105,106,111,112,115) 和SYSDATA表中零售相关的项目
        /// </summary>
        public static IHashObjectList GetRetailBillSetting()
        {
            // The SYSCON columns are converted to VARCHAR(50) so both UNION ALL branches return
            // text in the same two columns, order and STATS, whichever table the row came from.
            string sql = @"SELECT CONVERT(VARCHAR(50),[ORDER]) AS [order] ,CONVERT(VARCHAR(50),[STATS]) AS [STATS] FROM SYSCON WHERE [ORDER] IN (105,106,111,112,115)
            UNION ALL SELECT SubName AS [order], SubValue AS  [STATS] FROM SYSDATA WHERE SUBNAME IN ('RETAIL_PTYPECON','RetailZero','RetailQZ','RetailMWipeZero','RetailMWipTotal','RETAIL_SAVE_OPTION','LEAVE_PRINT','POSCostMode','JS_PRINT') ";

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                return db.Select(sql);
            }
        }

        /// <summary>
        /// 获取零售其他设置项
        /// </summary>
        public static IHashObjectList GetRetailOtherSetting()
        {
            // Returns name/value rows instead of the order/STATS shape of GetRetailBillSetting;
            // RETAIL_SAVE_OPTION and POSCostMode appear in both queries.
            string sql = @"SELECT SubName AS [name], SubValue AS  [value] FROM SYSDATA WHERE SUBNAME IN ('RETAIL_SAVE_OPTION','POSCostMode','HotKeyDefStyle') ";

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                return db.Select(sql);
            }
        }

        /// <summary>
        /// Looks up the config row saved by SaveRetailConfig; a terminal is identified by the pair
        /// of login data and MAC address.
        /// </summary>
        public IHashObject GetRetailConfig(IHashObject data)
        {
            string sql = @"SELECT top 1 * FROM BS_RetailConfig WHERE LoginData=@LoginData AND MacAddress=@MacAddress ";
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // Missing keys fall back to empty strings, so the query still runs and simply
                // matches rows stored with empty values.
                db.AddParameter("@LoginData", data.GetValue<string>("logindata", string.Empty));
                db.AddParameter("@MacAddress", data.GetValue<string>("mac", string.Empty));
                return db.SelectFirstRow(sql);
            }
        }

        /// <summary>
        /// 获取门店
        /// </summary>
        public DataTable GetMenInfo()
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // Both branches require MenType = 3: the first keeps stores whose KtypeId matches
                // a row in stock, the second adds stores with an empty KtypeId, which the join
                // would otherwise drop.
                return db.ExecuteSQL(@"SELECT MENNAME,MENID FROM MENINFO m,stock s WHERE m.KtypeId = s.ktypeid AND MenType = 3 UNION ALL SELECT MENNAME,MENID FROM MENINFO m WHERE  m.KtypeId = '' AND MenType = 3 ");
            }
        }

        /// <summary>
        /// 获取门店收银机
        /// </summary>
        /// <param name="menName">门店名称</param>
        public DataTable GetPosInfo(string menName)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@menname", menName);
                // Filters by store name, unlike GetPosInfoID which filters by store id.
                return db.ExecuteSQL("SELECT MENNAME, POSNAME FROM POSINFO WHERE MENNAME = @menname");
            }
        }

        /// <summary>
        /// 获取门店对应往来单位
        /// </summary>
        /// <param name="menid">门店id</param>
        public DataTable GetMenBtype(string menid)
        {
            // LEFT JOIN keeps the store row even when its Btypeid has no matching btype, in which
            // case both returned columns are null.
            string sql = "SELECT b.btypeid,b.bfullname FROM dbo.MenInfo m LEFT JOIN dbo.btype b ON b.btypeid = m.Btypeid WHERE m.MenID = @menid";
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@menid", menid);
                return db.ExecuteSQL(sql);
            }
        }

        /// <summary>
        /// 获取收银机ID
        /// </summary>
        /// <param name="menID">门店id</param>
        /// <param name="posName">收银机名称</param>
        public DataTable GetPosInfoID(string menID, string posName)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@menid", menID);
                db.AddParameter("@posname", posName);
                // Returns a table rather than a scalar; a caller that needs the id reads the ID
                // column of the first row.
                return db.ExecuteSQL("SELECT ID FROM POSINFO WHERE MENID = @menid AND POSNAME =@posname");
            }
        }

        /// <summary>
        /// 是否存在门店
        /// </summary>
        public bool IsExsiteMenInfo(string menID)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                string sql = "SELECT 1 FROM MENINFO WHERE MENID = @menid";
                db.AddParameter("@menid", menID);
                // Reports true only when the integer read back from the query is greater than
                // zero.
                return db.ExecuteIntSQL(sql) > 0;
            }
        }

        /// <summary>
        /// 获取零售最新门店班次记录
        /// </summary>
        public IHashObject GetLeoWork(string menID, string posName, string operid, int isPos)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@menid", menID);
                db.AddParameter("@posName", posName);
                db.AddParameter("@operid", operid);
                db.AddParameter("@isPos", isPos);

                // 获取门店的最新班次记录
                string sql = @" SELECT TOP 1 ID, OPERID FROM LEOWORK WHERE OFFWORK ='' and MENID =@menid and pos=@posName and operid=@operid and  isPos = @isPos  ORDER BY ID DESC ";
                return db.SelectFirstRow(sql);
            }
        }

        /// <summary>
        /// 保存收银机信息和零售配置（不存在则新增，存在则更新）
        /// </summary>
        public void SaveRetailConfig(IHashObject data)
        {
            string loginData = data.GetValue<string>("logindata", string.Empty);
            string strBtypeId = data.GetValue<string>("btypeid", string.Empty);
            string strEtypeId = data.GetValue<string>("etypeid", string.Empty);
            string ktypeid = data.GetValue<string>("ktypeid", string.Empty);
            string menname = data.GetValue<string>("menname", string.Empty);
            // menid arrives as a string and is converted up front, so a non-numeric value makes
            // Convert.ToInt32 throw before any SQL runs.
            int menid = Convert.ToInt32(data.GetValue<string>("menid", "0"));
            string menposname = data.GetValue<string>("posname", string.Empty);
            string strMacAddress = data.GetValue<string>("mac", string.Empty);
            string updateMenName = string.Empty;
            // Only when posname_return is true does the UPDATE branch also overwrite PosName;
            // otherwise an existing config keeps its POS name and only the other fields change.
            if (data.GetValue<bool>("posname_return", false))
            {
                updateMenName = " ,PosName=@posname ";
            }
            StringBuilder sql = new StringBuilder();
            // First part of the batch: registers the POS under the store if that store id and POS
            // name pair is not yet in POSINFO, and does nothing if it is.
            sql.Append(@"IF NOT EXISTS(SELECT 1 FROM POSINFO WHERE MENID = @menid AND POSNAME = @posname)
            INSERT INTO POSINFO (MENID,MENNAME, POSNAME) values (@menid,@menname,@posname) ");
            // Second part: an upsert keyed on LoginData and MacAddress, so each terminal and login
            // pair has at most one config row written by this method.
            sql.Append(" IF NOT EXISTS(SELECT 1 FROM BS_RetailConfig WHERE LoginData=@logindata AND MacAddress=@mac) ");
            sql.Append(" BEGIN ");
            sql.Append("     INSERT INTO dbo.BS_RetailConfig( LoginData ,btypeid ,etypeid ,ktypeid ,MenName ,menid,PosName ,MacAddress) ");
            sql.Append(@"     VALUES  ( @logindata ,@btypeid , @etypeid ,@ktypeid , @menname,@menid ,@posname , @mac ) ");
            sql.Append(" END ");
            sql.Append(" ELSE ");
            sql.Append(" BEGIN ");
            // updateMenName is either empty or the fixed PosName clause; it is concatenated in,
            // while all values are still passed as parameters.
            sql.Append(@"     UPDATE BS_RetailConfig SET etypeid= @etypeid,btypeid=@btypeid,ktypeid=@ktypeid,MenName= @menname,menid=@menid" + updateMenName + " WHERE LoginData=@logindata AND MacAddress=@mac ");
            sql.Append(" END ");
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@logindata", loginData);
                db.AddParameter("@btypeid", strBtypeId);
                db.AddParameter("@etypeid", strEtypeId);
                db.AddParameter("@ktypeid", ktypeid);
                db.AddParameter("@menname", menname);
                db.AddParameter("@menid", menid);
                db.AddParameter("@posname", menposname);
                db.AddParameter("@mac", strMacAddress);
                db.ExecuteNonQuerySQL(sql.ToString());
            }
        }

        /// <summary>
        /// 获取零售商品信息
        /// </summary>
        public IHashObject GetRetailPtypeInfo(IHashObject data)
        {
            StringBuilder sql = new StringBuilder();
            // First branch: an ordinary product by id and unit code, with PREPRICE4 as price and
            // promotion columns set to 0, so ptypeidtype 0 marks a normal item.
            sql.Append(@"SELECT PTYPEID, BARCODE, COSTMODE, UName, UCode, URate, PREPRICE4 price,PREPRICE4, pgManCode,SnManCode,KwManCode,0 PromoVchcode,0 ptypeidtype, 0 IsAlone ");
            sql.Append(" FROM dbo.fn_unitPtype(-1) ");
            sql.Append(" WHERE PTYPEID = @ptypeid AND UCODE =@ucode ");
            // Second branch: a dummy promotion product with ptypeidtype 1, using Promoprice when
            // it is non-zero and PREPRICE4 otherwise, and carrying the promotion's vchcode and
            // IsAlone.
            sql.Append(@"  union all SELECT  du.ptypeid,barcode,0 COSTMODE,'' UName,0 ucode, 1 URate, CASE WHEN Promoprice <> 0 THEN Promoprice ELSE  preprice4 END price,  PREPRICE4, 0 pgManCode,0 SnManCode,0 KwManCode,ndx.vchcode PromoVchcode,1 ptypeidtype, ndx.IsAlone  FROM  Pos_Dummy_Ptype du,Pos_Dummy_Ndx p_ndx,PromoNDX ndx ");
            sql.Append(" WHERE du.ptypeid = p_ndx.ptypeid AND p_ndx.vchcode = ndx.vchcode  and du.PTYPEID = @ptypeid ");
            // When the promotion's ktypeid is empty both sides equal @ktypeid and the row always
            // passes. Otherwise @ktypeid is cut to the length of the stored value, so stored 00001
            // matches @ktypeid 0000100002. The promotion must also cover today's date, have STATUS
            // above 0 and not be deleted.
            sql.Append(" and case when ktypeid = '' then @ktypeid else ktypeid end  = case when  ktypeid = '' then @ktypeid else left(@ktypeid ,len(ktypeid)) end  and @date BETWEEN PromoStartDate AND PromoEndDate AND STATUS > 0 and deleted = 0 AND du.ptypeid <> 'A000000000' ");
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@ptypeid", data.GetValue<string>("ptypeid", string.Empty));
                db.AddParameter("@ucode", data.GetValue<int>("ucode"));
                db.AddParameter("@ktypeid", data.GetValue<string>("ktypeid", string.Empty));
                // Today is sent as a yyyy-MM-dd string for the BETWEEN check against the promotion
                // start and end dates.
                db.AddParameter("@date", DateTime.Now.ToString("yyyy-MM-dd"));
                // Only the first row is returned, so when both branches match, the caller sees
                // just one of them.
                return db.SelectFirstRow(sql.ToString());
            }
        }

        public DataTable GetRetailVch(IHashObject data)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetRetailVchProc proc = new GetRetailVchProc();
                proc.Run(db, data);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public DataTable GetRetailVchDly(IHashObject data)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetRetailVchDlyProc proc = new GetRetailVchDlyProc();
                proc.Run(db, data);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 获取挂单
        /// </summary>
        /// <param name="userid">操作员ID</param>
        /// <param name="workNum">班次号</param>
        public DataTable GetHangBillIndex(string userid, int workNum)
        {
            // Joining the two rights functions for @userid keeps only bills whose btype and ktype
            // this user may see. DRAFT = 4 selects hung bills of the shift. E1 supplies the shift
            // operator's name through LEOWORK, and E2 supplies the bill's own employee.
            string sql = @"SELECT VCHTYPE, VCHCODE, NUMBER, DATE, E1.EFULLNAME AS OPERNAME, W.POS AS POSNAME, B.BFULLNAME AS BTYPENAME,K.KFULLNAME AS KTYPENAME, E2.EFULLNAME AS ETYPENAME, TOTAL FROM dbo.fn_getbtypetypeid(@userid) tbright,dbo.fn_getktypetypeid(@userid) tkright,   DLYNDXRETAIL D, BTYPE B, LEOWORK W, EMPLOYEE E1, EMPLOYEE E2, STOCK K WHERE tbright.btypeid = d.btypeid and tkright.ktypeid = d.ktypeid and   D.DRAFT = 4 AND D.WORKNUM = " + workNum + " AND D.BTYPEID = B.BTYPEID AND D.WORKNUM = W.ID AND W.OPERID = E1.ETYPEID AND D.KTYPEID = K.KTYPEID AND D.ETYPEID = E2.ETYPEID";
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@userid", userid);
                // workNum is an int and is written into the SQL text, so only @userid travels as a
                // parameter.
                return db.ExecuteSQL(sql);
            }
        }

        /// <summary>
        /// 获取零售单挂单明细
        /// </summary>
        public DataTable GetHangBillDetail(IHashObject data)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetLoadSubDataProc proc = new GetLoadSubDataProc();
                proc.Run(db, data);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }


        public DataTable LoadDlyNdxRetail(int vchcode)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                IHashObject data = new HashObject();
                // The proc receives only the voucher code, wrapped in a fresh HashObject.
                data["vchcode"] = vchcode;

                LoaddlyNdxRetailProc proc = new LoaddlyNdxRetailProc();
                proc.Run(db, data);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 当零售单抹数时，抹数总额保存在零售单表中(DLYRETAIL)
        /// </summary>
        public decimal GetWipeTotal(int vchCode)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // The wipe amount is stored as a detail row under this fixed account id; only that
                // row's total is read back.
                string sql = "SELECT top 1 total FROM dbo.DlyRetail where vchcode =@vchcode and atypeid =@atypeid ";
                db.AddParameter("@vchcode", vchCode);
                db.AddParameter("@atypeid", "000040000390000");
                DataRow row = db.ExecuteFirstRowSQL(sql);
                // No such row means the bill was not rounded off, so 0 is returned instead of
                // null.
                if (row == null)
                {
                    return 0.0m;
                }
                else
                {
                    // The unboxing cast needs the column value to be a decimal.
                    return (decimal)row["total"];
                }
            }
        }

        /// <summary>
        /// 当挂单单抹数时，抹数总额保存在挂单单表中(DLYRETAILSAVE)
        /// </summary>
        public decimal GetHangWipeTotal(int vchCode)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // Same lookup as GetWipeTotal but against the hung-bill table DlyRetailSave.
                string sql = "SELECT top 1 total FROM dbo.DlyRetailSave where vchcode =@vchcode and atypeid =@atypeid ";
                db.AddParameter("@vchcode", vchCode);
                db.AddParameter("@atypeid", "000040000390000");
                DataRow row = db.ExecuteFirstRowSQL(sql);
                if (row == null)
                {
                    return 0.0m;
                }
                else
                {
                    return (decimal)row["total"];
                }
            }
        }

        /// <summary>
        /// 获取门店POS机
        /// </summary>
        public IHashObject GetMenPos(int workNum)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // The LEFT OUTER JOIN keeps the shift row when its OPERID matches no employee, and
                // ISNULL replaces the missing name.
                string sql = @"SELECT L.MEN,L.MenID, L.POS, ISNULL(E.EFULLNAME, '''') OPERNAME FROM LEOWORK L LEFT OUTER JOIN EMPLOYEE E ON L.OPERID = E.ETYPEID WHERE L.ID =@workNum";
                db.AddParameter("@workNum", workNum);
                return db.SelectFirstRow(sql);
            }
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public void DelHangUpRetailBill(int vchcode)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                IHashObject data = new HashObject(); data["vchcode"] = vchcode;
                DelHangUpRetailBillProc proc = new DelHangUpRetailBillProc();
                // Nothing is returned, so the caller gets no count of rows removed.
                proc.Run(db, data);
            }
        }


        /// <summary>
        /// 判断是否存在挂单
        /// </summary>
        public bool HaveHangBill(int workNum)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // Same check as SelectDlyNdxRetailByWorkNum: true when the shift still has any
                // bill with DRAFT = 4.
                string sql = @"SELECT 1 FROM DLYNDXRETAIL WHERE DRAFT = 4 AND WORKNUM =@worknum";
                db.AddParameter("@worknum", workNum);
                return db.ExecuteIntSQL(sql) > 0;
            }
        }

        /// <summary>
        /// 删除挂单
        /// </summary>
        public int DeleteHangBill(int workNum)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // "删除零售单流水和明细"
                string sql = @"DELETE FROM DLYRETAIL WHERE VCHCODE IN (SELECT VCHCODE FROM DLYNDXRETAIL WHERE DRAFT = 4 AND WORKNUM = @worknum)        DELETE FROM DLYNDXRETAIL WHERE DRAFT = 4 AND WORKNUM = @worknum";
                db.AddParameter("@worknum", workNum);
                // The return value is what ExecuteNonQuerySQL reports for the two-statement batch.
                return db.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>
        /// 更新Leowork开关工时间
        /// </summary>
        public int UpdateLeoWork(int workNum)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                string sql = "UPDATE LEOWORK SET OFFWORK = @offWork WHERE ID =@id";
                // Writing the current time into OFFWORK closes the shift, so GetLeoWork stops
                // returning it.
                db.AddParameter("@offWork", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss "));
                db.AddParameter("@id", workNum);
                return db.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>
        /// 获取会员卡储蓄余额
        /// </summary>
        public IHashObject GetVipCardCurSave(int cardId)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // Joins the card to its type so the card's stored balance and the type's lsSave
                // come back in one row.
                string sql = "select v.CurSave,t.lsSave from VIPCards v,VIPCardTypes t where v.CardTypeID = t.CardTypeID and v.CardID = @cardid";
                db.AddParameter("@cardid", cardId);
                return db.SelectFirstRow(sql);
            }
        }

        /// <summary>
        /// 加载零售单明细
        /// </summary>
        public DataTable LoadDly(string dlyName, int vchCode)
        {
            IHashObject data = new HashObject();
            data["tablename"] = dlyName;
            data["vchcode"] = vchCode;
            // usedtype is stored as the char '1', not the string "1".
            data["usedtype"] = '1';

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                LoadBillDetailsProc proc = new LoadBillDetailsProc();
                proc.Run(db, data);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 加载挂单明细
        /// </summary>
        /// <param name="ktypeid">仓库类型id，促销用</param>
        public DataTable LoadHangBillDly(string ktypeid, int vchcode)
        {
            IHashObject data = new HashObject();

            data["vchcode"] = vchcode;
            data["usedtype"] = '1';
            data["ktypeid"] = ktypeid;
            // Today's date goes to the proc with the ktypeid, which the parameter note says is
            // used for promotions.
            data["date"] = DateTime.Now.ToString("yyyy-MM-dd");

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                LoadHangBillDlyProc proc = new LoadHangBillDlyProc();
                proc.Run(db, data);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        ///  修改储蓄卡
        /// </summary>
        public int ModifyVipSaveTotal(IHashObject data)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                ModifyDbfVIPSaveProc proc = new ModifyDbfVIPSaveProc();
                proc.Run(db, data);
                // The proc's return value is read as an int.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public IHashObject GetARigth(string operatorID)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetRightStrProc proc = new GetRightStrProc();
                IHashObject data = new HashObject();
                // Fixed inputs for the rights proc; only operatorid varies between calls.
                data["cmode"] = "A";
                data["aliastab"] = "a";
                data["operatorid"] = operatorID;
                data["typemode"] = "N";
                data["tablestr"] = string.Empty;
                data["tablewherestr"] = string.Empty;

                proc.Run(db, data);

                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 获取会员卡的开卡机构
        /// </summary>
        public string GetCardMenID(string cardID)
        {
            string sql = "SELECT SaveMenID FROM dbo.VIPCards WHERE CardID =@CardID";
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@CardID", cardID);
                // Reads the SaveMenID column; the value is looked up under the lowercase key
                // savemenid.
                IHashObject data = db.SelectFirstRow(sql);
                string menID = data.GetValue<string>("savemenid", string.Empty);
                return menID;
            }
        }

        public IHashObject SaveRetailDlyA(IList accountDetails)
        {
            // A null list is treated as nothing to save and yields an empty result.
            if (accountDetails == null)
            {
                return new HashObject();
            }
            foreach (IHashObject dly in accountDetails)
            {
                // Rows with a total of 0, or with no total at all, are skipped, so only accounts
                // that carry money reach the proc.
                if (dly.GetValue<decimal>("total", 0) == 0)
                {
                    continue;
                }

                // Each row gets its own helper and proc run, so rows saved before a failing row
                // are not undone by this method.
                using (DbHelper db = GraspDbHelper.DbHelper)
                {
                    SaveRetailDlyProc proc = new SaveRetailDlyProc();
                    proc.Run(db, dly);
                }
            }
            // Both paths return an empty HashObject; no result from the proc is passed back.
            return new HashObject();
        }

        /// <summary>
        /// 判断互斥
        /// </summary>
        public IHashObject CheckMutuRetailDly(int checkModel, int saveOption, int vchType, int vchCode)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                CheckMutuRetailDlyProc dbProc = new CheckMutuRetailDlyProc();
                IHashObject data = new HashObject();
                // Inputs are keyed in lowercase; the key checkmode is filled from the checkModel
                // argument.
                data["checkmode"] = checkModel;
                data["saveoption"] = saveOption;
                data["vchcode"] = vchCode;
                data["vchtype"] = vchType;

                dbProc.Run(db, data);

                return dbProc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 零售单表标记该单已经保存
        /// </summary>
        public void UpdateRetailDlyDraft(int retailVchCode)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // DRAFT = 3 marks the retail bill as saved, as opposed to DRAFT = 4 for a hung
                // bill.
                string sql = "UPDATE DLYNDXRETAIL SET DRAFT = 3 WHERE VCHCODE=@vchcode";
                db.AddParameter("@vchcode", retailVchCode);
                db.ExecuteNonQuerySQL(sql);
            }
        }

        public void IntegralReckon(int vchCode, int vchType)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                IHashObject data = new HashObject();
                data["vchcode"] = vchCode;
                data["vchtype"] = vchType;

                IntegralReckonProc proc = new IntegralReckonProc();
                proc.Run(db, data);
            }
        }

        public void FinshUpdateDly(int retailVchCode, int bakVchCode)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // Three statements in one batch: set the retail index's DRAFT to 100, divide the
                // linked bill's DEFDISCOUNT by 100, and set its LSRETAIL to 1.
                string sql = " UPDATE DLYNDXRETAIL SET DRAFT = 100 WHERE VCHCODE =@retailVchCode ";
                // The division applies again each time this runs, so it must run once per bill;
                // for example, 9500 becomes 95, and a second run would make it 0.95.
                sql += " UPDATE DLYNDX SET DEFDISCOUNT = DEFDISCOUNT / 100 WHERE VCHCODE =@bakVchCode ";
                sql += " UPDATE DLYNDX SET LSRETAIL = 1 WHERE VCHCODE =@bakVchCode ";
                db.AddParameter("@retailVchCode", retailVchCode);
                db.AddParameter("@bakVchCode", bakVchCode);
                db.ExecuteNonQuerySQL(sql);
            }
        }

        public bool SelectDlyNdxRetailByWorkNum(int workNum)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // Same query as HaveHangBill.
                string sql = "SELECT 1 FROM DLYNDXRETAIL WHERE DRAFT = 4 AND WORKNUM =@worknum";
                db.AddParameter("@worknum", workNum);
                return db.ExecuteIntSQL(sql) > 0;
            }
        }

        public int DeleteHangBillByWorkNum(int workNum)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // Three deletes run in order: the save table, then the retail detail, then the
                // index. Both detail deletes find their rows through the index rows with DRAFT =
                // 4, so the index has to go last.
                string sql = @" DELETE FROM DLYRETAILSAVE WHERE VCHCODE IN (SELECT VCHCODE FROM DLYNDXRETAIL WHERE DRAFT = 4 AND WORKNUM =@worknum) DELETE FROM DLYRETAIL WHERE VCHCODE IN (SELECT VCHCODE FROM DLYNDXRETAIL WHERE DRAFT = 4 AND WORKNUM =@worknum) DELETE FROM DLYNDXRETAIL WHERE DRAFT = 4 AND WORKNUM =@workNum ";
                db.AddParameter("@workNum", workNum);
                return db.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>
        /// 插入班次记录
        /// </summary>
        public int InsertLework(IHashObject data)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // @@IDENTITY is captured right after the insert and returned by SELECT @NEWID as a
                // column with no name.
                string sql = "DECLARE @NEWID INT   INSERT INTO LEOWORK(Menid,MEN, POS, OPERID, ONWORK, OFFWORK) VALUES(@menid,@men,@pos,@operid,@onwork,@offwork) SET @NEWID = @@IDENTITY SELECT @NEWID";

                db.AddParameter("@menid", data.GetValue<string>("menid"));
                db.AddParameter("@men", data.GetValue<string>("menname"));
                db.AddParameter("@pos", data.GetValue<string>("posname"));
                db.AddParameter("@operid", data.GetValue<string>("userid"));
                db.AddParameter("@onwork", data.GetValue<string>("onwork"));
                db.AddParameter("@offwork", data.GetValue<string>("offwork"));
                IHashObject result = db.SelectFirstRow(sql);

                // The unnamed column is read under the empty key "", with 0 as the fallback.
                return result.GetValue<int>("", 0);
            }
        }

        public string GetLastDate()
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // Returns the latest dlyndx date, or today formatted as yyyy-mm-dd by style 120
                // when the table has no dates.
                string sql = "select isnull(max([date]), convert(varchar(10), GetDate(), 120)) as LastDate from dlyndx";
                IHashObject data = db.SelectFirstRow(sql);
                // The alias LastDate is read back under the lowercase key lastdate.
                return data.GetValue<string>("lastdate", string.Empty);
            }
        }

        public IHashObject GetRetailConfigBaseInfo(IHashObject data)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                RetailConfigProc proc = new RetailConfigProc();
                proc.Run(db, data);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public DataTable GetLoadOnePGDetail(IHashObject data)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                LoadOnePGDetailProc proc = new LoadOnePGDetailProc();
                proc.Run(db, data);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 查看操作员是否有默认自定义快捷键
        /// </summary>
        public string HotKeyDefaul(string userId)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                IHashObject data = new HashObject();
                data["userid"] = userId;
                HotKeyDefaultProc proc = new HotKeyDefaultProc();
                proc.Run(db, data);
                // The proc's answer comes back as a string.
                return proc.ReturnValues.GetValue<string>("returnValue");
            }
        }

        /// <summary>
        /// 获取促销明细
        /// </summary>
        public DataTable GetOnePromoFull(IHashObject data)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetOnePromoFullProc proc = new GetOnePromoFullProc();
                proc.Run(db, data);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 获取促销明细
        /// </summary>
        public DataTable GetBindPromoFull(IHashObject data)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetBindPromoFullProc proc = new GetBindPromoFullProc();
                proc.Run(db, data);
                // Same pattern as GetOnePromoFull but with GetBindPromoFullProc.
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 获取大仓Guid
        /// </summary>
        public string GetGuid(string vchtype, string vchcode)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                string sql = @"SELECT  uniqueID FROM dbo.DlyNdxRetail WHERE Vchcode =@vchcode AND VchType=@vchtype";
                db.AddParameter("@vchcode", vchcode);
                db.AddParameter("@vchtype", vchtype);
                IHashObjectList ihoList = db.Select(sql);
                // Both zero and several matching rows give an empty string; a value is returned
                // only when exactly one row matches.
                if (ihoList.Count != 1)
                {
                    return string.Empty;
                }
                return ihoList[0]["uniqueid"].ToString();
            }
        }

        /// <summary>
        /// 获取 供应商数据
        /// </summary>
        public DataTable GetPosTradeDetail(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetPosTradeDetailProc proc = new GetPosTradeDetailProc();
                proc.Run(db, param);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 取结算账户
        /// </summary>
        public static DataTable GetBalanceKey()
        {
            // The account named 优惠 is shown as 抹零. Accounts with no CustomBalanceKey row get an
            // empty shortcut, code 0 and OrdId 99, so they sort after customised accounts and then
            // by atypeid.
            string sql = @"SELECT a.atypeid, CASE a.afullname WHEN '优惠' THEN '抹零' ELSE a.afullname END afullname, isnull(bk.shortcut,'') shortcut, isnull(shortcutcode,0) shortcutcode, isnull(bk.OrdId,99) OrdId
            FROM atype a left join CustomBalanceKey bk on a.atypeid=bk.atypeid
            WHERE (a.parid in ('0000100003','0000100004') OR a.atypeid in ('0000200006','000040000300007','000040000300008','000040000390000')) and a.deleted=0 ORDER BY isnull(bk.OrdId,99),a.atypeid";
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                return db.ExecuteSQL(sql);
            }
        }

        /// <summary>
        /// 保存结算账户自定义快捷键（全部清空后重新插入数据）
        /// </summary>
        public static void SaveBalanceKey(IList data)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                StringBuilder sql = new StringBuilder();
                int shortcutChar = 0;
                // Truncate and insert run as one batch, so the saved set fully replaces the old
                // one. Every check below throws before that batch is sent, which leaves the table
                // unchanged.
                sql.Append("TRUNCATE TABLE CustomBalanceKey INSERT INTO CustomBalanceKey(atypeid,shortcut,shortcutcode,OrdId) ");
                for (int i = 0; i < data.Count; i++)
                {
                    IHashObject rowData = data[i] as IHashObject;
                    string atypeid = rowData.GetValue<string>("atypeid", "");
                    // Rows without an atypeid are skipped, but i still advances, so parameter
                    // names and OrdId may have gaps, for example 0, 2, 3.
                    if (atypeid == "")
                    {
                        continue;
                    }
                    string shortcut = rowData.GetValue<string>("shortcut", "");
                    if (!string.IsNullOrEmpty(shortcut))
                    {
                        //检查重复
                        for (int row = i + 1; row < data.Count; row++)
                        {
                            IHashObject rowData0 = data[row] as IHashObject;
                            if (shortcut == rowData0.GetValue<string>("shortcut", "") && atypeid != rowData0.GetValue<string>("atypeid", ""))
                            {
                                throw new MessageException("结算快捷键重复！");
                            }
                        }
                        // Counts rows that have a non-empty shortcut; the 21st such row throws.
                        shortcutChar++;
                        if (shortcutChar > 20)
                        {
                            throw new MessageException("设置快捷键的结算账户超过20个！");
                        }
                    }
                    if (sql.ToString().Contains("SELECT"))
                    {
                        sql.Append(" UNION ALL ");
                    }
                    // atypeid and shortcut go in as parameters, while shortcutcode and the
                    // position i are formatted into the SQL as numbers. i becomes OrdId, so
                    // GetBalanceKey later lists accounts in this list's order.
                    sql.AppendFormat(" SELECT @atypeid{0},@shortcut{0},{1},{2}", i, rowData.GetValue<int>("shortcutcode", 0), i.ToString());
                    db.AddParameter("@atypeid" + i, atypeid);
                    db.AddParameter("@shortcut" + i, shortcut);
                }
                db.ExecuteNonQuerySQL(sql.ToString());
            }
        }
    }
}
