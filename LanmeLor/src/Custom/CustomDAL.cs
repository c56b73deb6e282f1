/*
 * Reads and writes the settings behind user-defined custom types, custom data rows, header (VSF),
 * detail-list (DSF) and base-info field definitions, match and business-parameter configuration,
 * field expressions and edit logs in SQL Server tables. Each public method takes a DbHelper from
 * GraspDbHelper.DbHelper inside a using block, registers named parameters, and runs one SQL batch
 * or one procedure wrapper whose Run(db, data) fills ReturnValues["returnValue"]. It then hands
 * back a row, table, flag or count. Some list queries are instead built as complete strings and
 * passed to AppDAL.DbSelect. Methods keep no shared state, so they can be called in any order;
 * UpdateBaseInfoFieldVisible is the one public method that chains others.
 */
using System;
using System.Linq;
using System.Data;
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor.Custom
{
    /// <summary>
    /// Declares no fields, so an instance carries nothing between calls and any instance can serve
    /// any request.
    /// </summary>
    public class CustomDAL
    {
        #region 自定义设置
        //获取自定义类型列表最顶行信息
        public IHashObject GetTopSelfBt(string selftId = "")
        {
            // With a null or empty selftId no id filter is added, and the result is the
            // non-deleted row with the smallest SelfBtID. With an id, the result is that row only
            // while its Deleted is 0, so a deleted id yields no row. The @selfbtid parameter is
            // registered only when the text that uses it is appended.
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                string where = string.Empty;
                if (!string.IsNullOrEmpty(selftId))
                {
                    where += " And selfbtid=@selfbtid ";
                    db.AddParameter("@selfbtid", selftId);
                }
                string SQLString = "Select TOP 1 * from Xw_SelfBT WHERE Deleted=0 " + where + " ORDER BY SelfBtID ASC ";
                return db.SelectFirstRow(SQLString);
            }
        }

        //获取指定selftId的自定义资料列表第一行，用作判断该类型是否已被使用
        public IHashObject GetSelfData(string stypeid)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // No Deleted filter applies here, so any Xw_SelfData row with this sTypeid,
                // deleted or not, produces a result.
                string SQLString = "SELECT TOP 1 * FROM dbo.Xw_SelfData WHERE sTypeid=@stypeid  ";
                db.AddParameter("@stypeid", stypeid);
                return db.SelectFirstRow(SQLString);
            }
        }

        //判断自定义类型名称是否已经存在
        public bool IsExistCustomTypeName(string strname)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // Only non-deleted types are compared, so a name held only by rows with Deleted=1
                // reports false. TOP 1 1 returns at most one row, so Rows.Count is 0 or 1.
                string SQLString = "SELECT TOP 1 1 FROM dbo.Xw_SelfBT WHERE Deleted=0 AND Name = @strname ";
                db.AddParameter("@strname", strname);
                return db.ExecuteSQL(SQLString).Rows.Count > 0 ? true : false;
            }
        }

        //判断自定义类型是否正被使用
        public bool IsExistSelfData(string selfBtID)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // A row counts as use only when leveal is non-zero and Deleted is 0; rows for this
                // SelfBtID with leveal 0 do not make the result true.
                string SQLString = "SELECT TOP 1 1 FROM Xw_SelfData WHERE leveal<>0  AND Deleted=0 AND SelfBtID = @selfBtID ";
                db.AddParameter("@selfBtID", selfBtID);
                return db.ExecuteSQL(SQLString).Rows.Count > 0 ? true : false;
            }
        }

        //获取自定义类型
        public DataTable GetSelfTypeList()
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // Sorted ascending by SelfBtID, so the first row is the same one GetTopSelfBt
                // returns when called without an id.
                string SQLString = "Select * from Xw_SelfBT where Deleted=0 ORDER BY SelfBtID ASC ";
                return db.ExecuteSQL(SQLString);
            }
        }

        //获取自定义表头必填项
        public DataRow GetVSFHeaderMust(string controlname)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // The two tables are joined on both groupid and controlname with no group filter,
                // so the query may match one row for each group that defines this control name. A
                // null controlname is sent as an empty string.
                string SQLString = "SELECT a.DisplayCaption,b.must FROM dbo.Xw_VSFCustomFields a,dbo.Xw_BS_VSFCoustomFieldConfig b WHERE a.GroupID=b.groupid AND a.ControlName=b.controlname AND a.ControlName=@controlname";
                db.AddParameter("@controlname", controlname ?? string.Empty);
                return db.ExecuteSingleRowSQL(SQLString);
            }
        }

        //获取以及配置的业务参数
        public DataRow GetMatchConfigItemData(int vchtype, string controlname)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // vchtype is an int, so the formatted groupid condition holds only digits and an
                // optional minus sign, e.g. -3 gives "groupid = -3". The controlname travels as a
                // parameter.
                string SQLString = string.Format("SELECT * FROM Xw_BS_MatchBaseInfoConfig WHERE groupid = {0} and controlname = @controlname", vchtype.ToString());
                db.AddParameter("@controlname", controlname ?? string.Empty);
                return db.ExecuteFirstRowSQL(SQLString);
            }
        }

        //获取表头是否允许过账之后修改
        public bool GetAllowEditAfterPost(string controlname)
        {
            int isAllow = 0;
            using (Galbenia.Web.Script.DbHelper db = GraspDbHelper.DbHelper)
            {
                // Only the control's definition in group 0 is consulted.
                string SQLString = @"SELECT alloweditafterpost FROM dbo.Xw_VSFCustomFields where controlname = @controlname and groupid = 0";
                db.AddParameter("@controlname", controlname ?? string.Empty);
                DataRow row = db.ExecuteFirstRowSQL(SQLString);
                // No row maps to 0, and the return line treats only the stored value 1 as allowed,
                // so 0, 2 or any other number gives false.
                isAllow = row == null ? 0 : Convert.ToInt32(row["alloweditafterpost"]);
            }
            return isAllow == 1 ? true : false;
        }
        //获取表头自定义字典--注意该方法必须和GetHeaderCustomList的查询顺序保持一致。只是增加了其他的查询
        public IHashObjectList GetHeaderCustomListEx(int vchtype)
        {
            // Keeps the column list, join, name filter and ordering of GetVSFQueryString with
            // 'Xw_Vsf%'. MatchBasicType, MatchFieldsList, MatchControl and MatchFieldName come
            // instead from Xw_BS_MatchBaseInfoConfig for the given vchtype, each through a scalar
            // subquery. They default to 0, -1, '' and '' when that group has no config row for the
            // control. SQL Server raises an error if such a subquery returns more than one row;
            // SaveMatchBaseInfoConfig deletes before it inserts, so its writes leave one row per
            // groupid and controlname.
            string selectString = string.Format(@"select a.groupid,a.controlname,a.displaycaption,a.fielddatatype,a.length,a.digit,a.numbertype,a.basictype,a.fieldslist,a.basictypeother,a.alloweditafterpost,a.otherfielddatatype,ISNULL((SELECT MatchBasicType FROM dbo.Xw_BS_MatchBaseInfoConfig WHERE GroupID={0} AND controlname = a.ControlName), 0) AS MatchBasicType,ISNULL((SELECT MatchFieldsList FROM dbo.Xw_BS_MatchBaseInfoConfig WHERE GroupID={0} AND controlname = a.ControlName), -1) AS MatchFieldsList,ISNULL((SELECT MatchControl FROM dbo.Xw_BS_MatchBaseInfoConfig WHERE GroupID={0} AND controlname = a.ControlName), '') AS MatchControl,b.visible_json,b.must,b.name,b.hasconfig,ISNULL((SELECT MatchFieldName FROM dbo.Xw_BS_MatchBaseInfoConfig WHERE GroupID={0} AND controlname = a.ControlName), '') AS MatchFieldName from Xw_VSFCustomFields a,Xw_BS_VSFCoustomFieldConfig b where a.groupid = b.groupid and a.controlname = b.controlname and a.controlname like 'Xw_Vsf%' order by Cast((left(right(a.controlname,len(a.controlname)-patindex('%[0-9]%',a.controlname)+1)+'a',patindex('%[a-z,A-Z]%',right(a.controlname,len(a.controlname)-patindex('%[0-9]%',a.controlname)+1)+'a')-1)) as int)"
            , vchtype.ToString());
            return AppDAL.DbSelect(selectString);
        }

        //获取表头自定义字典
        public IHashObjectList GetHeaderCustomList()
        {
            // No vchtype is passed, so the result spans every group whose control names match
            // 'Xw_Vsf%'.
            string selectString = GetVSFQueryString("Xw_Vsf%");
            return AppDAL.DbSelect(selectString);
        }

        //获取表头显示自定义字典
        public IHashObjectList GetHeaderDisplayList(int vchtype)
        {
            // Unlike GetHeaderCustomList, the pattern needs a digit right after the X_BS prefix,
            // and the rows are limited to the group equal to vchtype.
            string selectString = GetVSFQueryString("X_BS[0-9]%", vchtype.ToString());
            return AppDAL.DbSelect(selectString);
        }

        //获取表头业务参数条件
        public IHashObjectList GetBusinessDataNdxList()
        {
            // Returns every row of the table with no filter or ordering.
            string selectString = "SELECT * FROM Xw_BusinessDataNdx";
            return AppDAL.DbSelect(selectString);
        }

        /// <summary>
        /// typestring is placed inside the LIKE quotes as written; the callers in this class pass
        /// fixed patterns.
        /// </summary>
        private string GetVSFQueryString(string typestring, string vchtype = "")
        {
            // A null or empty vchtype gives an empty suffix and no group condition; "5" gives "
            // and a.groupid = 5".
            string vch = string.IsNullOrEmpty(vchtype) ? string.Empty : string.Format(" and a.groupid = {0}", vchtype);
            // The ORDER BY sorts by the first run of digits in controlname as a number. For
            // 'Xw_Vsf12', patindex finds the first digit at 7, and right keeps 8 - 7 + 1 = 2
            // characters, '12'. Appending 'a' gives '12a', whose first letter is at 3, so left
            // keeps 2 characters and the key is 12. Xw_Vsf2 therefore sorts before Xw_Vsf10. The
            // appended 'a' gives the letter search a stopping point when the digits end the name.
            return string.Format(@"select a.groupid,a.controlname,a.displaycaption,a.fielddatatype,a.length,a.digit,a.numbertype,a.basictype,a.fieldslist,a.basictypeother,a.alloweditafterpost,a.otherfielddatatype,a.matchcontrol,a.matchbasictype,a.matchfieldslist,b.visible_json,b.must,b.name,b.hasconfig,b.matchfieldname from Xw_VSFCustomFields a,Xw_BS_VSFCoustomFieldConfig b where a.groupid = b.groupid and a.controlname = b.controlname and a.controlname like '{0}'{1} order by Cast((left(right(a.controlname,len(a.controlname)-patindex('%[0-9]%',a.controlname)+1)+'a',patindex('%[a-z,A-Z]%',right(a.controlname,len(a.controlname)-patindex('%[0-9]%',a.controlname)+1)+'a')-1)) as int)"
            , typestring, vch);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal, e.g. it's becomes
        /// it''s. Null becomes an empty string, which yields the literal ''.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles any closing bracket inside it, so a]b
        /// becomes [a]]b]. Null gives [], an empty identifier.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        //获取已经配置过的业务参数
        public IHashObjectList GetConfiguredBusinessParams(string controlname, int vchtype)
        {
            // controlname goes in as an escaped quoted literal and vchtype as digits. Only
            // parameter rows with an empty ClassName are returned, each joined to its
            // Xw_BusinessDatandx entry by _ID to supply Name and StoreName.
            string selectString = string.Format(@"SELECT  a.[_ID] ,b.Name ,a.ParamName ,a.ParamComment ,a.ParamCaption ,a.BasicType ,a.ClassName ,a.ControlName ,a.DateType ,a.GroupID ,a.IsGrid ,a.IsNumeric ,a.MatchControl ,a.Value ,b.StoreName FROM Xw_BusinessDataParam a ,Xw_BusinessDatandx b WHERE a._ID = b._ID AND a.ClassName = '' AND ControlName = '{0}' AND a.GroupID = {1}", EscapeSqlText(controlname), vchtype);
            return AppDAL.DbSelect(selectString);
        }
        //删除自定义类型
        public bool DeleteCustomType(string typeid)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // Flags the type as deleted instead of removing the row, so queries that filter on
                // Deleted=0 stop seeing it. Xw_SelfData rows that refer to it are left untouched.
                // True means at least one row was updated; false means no row had this SelfBtID.
                db.AddParameter("@typeid", typeid);
                string update = "update Xw_SelfBT set deleted = 1 where SelfBtID =@typeid";
                return db.ExecuteNonQuerySQL(update) > 0;
            }
        }

        //修改自定义类型名称
        public bool UpdateCustomTypeName(string typeid, string name)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // Renames whether or not the type is flagged deleted. Duplicate names are checked
                // by IsExistCustomTypeName, not here.
                db.AddParameter("@typeid", typeid);
                db.AddParameter("@name", name);
                string update = "update Xw_SelfBT set name=@name where SelfBtID =@typeid";
                return db.ExecuteNonQuerySQL(update) > 0;
            }
        }

        //添加类型
        public int InsertCustomTypeName(string name)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // The row handed to the procedure carries only the name and selfbtid 0. The
                // procedure's returnValue is read with 0 as the fallback and returned as is.
                IHashObject row = new HashObject();
                row["name"] = name;
                row["selfbtid"] = 0;
                SaveSelfBtProc proc = new SaveSelfBtProc();
                proc.Run(db, row);
                return proc.ReturnValues.GetValue<int>("returnValue", 0);
            }
        }

        //判断是否为已删除的科目，true已删除;false仍在使用
        public bool IsDelete(string type, string typeid, string parid)
        {
            // type and typeid go into the SQL as a table name and a column name exactly as given,
            // so they must name existing objects; only parid is a parameter, and null is sent as
            // an empty string. For type "Xw_SelfData" and typeid "sTypeid" the text becomes SELECT
            // * FROM dbo.Xw_SelfData WHERE DELETED = 1 AND sTypeid = @parid.
            string SQLString = string.Format("SELECT * FROM dbo.{0} WHERE DELETED = 1 AND {1} = @parid", type, typeid);
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@parid", parid ?? string.Empty);
                DataRow drow = db.ExecuteFirstRowSQL(SQLString);
                // A matching row flagged DELETED = 1 gives true. A missing row, or one that exists
                // but is not flagged, gives false.
                if (drow == null)
                {
                    return false;
                }
                return true;
            }
        }

        //判断是否已被使用，true是；false否
        public bool IsClassed(string type, string typeid, string sonnum, string id)
        {
            // Here typeid names the key column and sonnum a column that must be above 0. sonnum
            // "sonnum" with typeid "typeid" gives WHERE sonnum > 0 AND typeid = @id. Deleted rows
            // are not excluded.
            string SQLString = string.Format("SELECT * FROM dbo.{0} WHERE {1} > 0 AND {2} = @id", type, sonnum, typeid);
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@id", id ?? string.Empty);
                DataRow drow = db.ExecuteFirstRowSQL(SQLString);
                if (drow == null)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// 判断基础资料是否已存在
        /// </summary>
        /// <param name="usercode"></param>
        /// <returns></returns>
        public bool IsExistUserCode(string usercode)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@usercode", usercode ?? string.Empty);
                // Counts non-deleted rows with this UserCode, leaving out rows whose sTypeid is
                // '00000'. A null usercode is compared as an empty string.
                return db.ExecuteIntSQL("SELECT COUNT(*) FROM Xw_SelfData WHERE sTypeid <> '00000' AND UserCode = @usercode AND Deleted <> 1") > 0;
            }
        }
        /// <summary>
        /// 保存基础资料
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public int SaveSelfData(IHashObject data)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // data is handed to the procedure as received, and returnValue is read with 0 as
                // the fallback.
                SaveSelfDataProc proc = new SaveSelfDataProc();
                proc.Run(db, data);
                return proc.ReturnValues.GetValue<int>("returnValue", 0);
            }
        }

        public bool SaveBusinessParams(IHashObject data)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // True only when returnValue is positive, so a missing value, read as 0, or a
                // negative one gives false.
                var proc = new SaveBusinessParamsProc();
                proc.Run(db, data);
                return proc.ReturnValues.GetValue<int>("returnValue", 0) > 0;
            }
        }

        public bool ClearVsfData(IHashObject data)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // The control column and its companion with the _name suffix are blanked together:
                // Xw_Vsf3 gives set [Xw_Vsf3] = '',[Xw_Vsf3_name] = ''. The update has no WHERE,
                // so every row of Xw_ndxVsf is cleared.
                string controlName = data.GetValue<string>("controlname", string.Empty);
                string sql = string.Format("update Xw_ndxVsf set {0} = '',{1} = ''", QuoteIdentifier(controlName), QuoteIdentifier(controlName + "_name"));
                return db.ExecuteNonQuerySQL(sql) > 0;
            }
        }

        public int SaveLayout(IHashObject data)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // Returns the procedure's returnValue, or 0 when none is present.
                var proc = new SaveLayoutProc();
                proc.Run(db, data);
                return proc.ReturnValues.GetValue<int>("returnValue", 0);
            }
        }

        public bool SaveMatchBaseInfoConfig(IHashObject data)
        {
            bool retVal = false;
            using (var db = GraspDbHelper.DbHelper)
            {
                // All six values, groupid included, are read and sent as strings.
                string groupid = data.GetValue<string>("groupid", string.Empty);
                string controlname = data.GetValue<string>("controlname", string.Empty);
                string matchbasictype = data.GetValue<string>("matchbasictype", string.Empty);
                string matchcontrol = data.GetValue<string>("matchcontrol", string.Empty);
                string matchfieldslist = data.GetValue<string>("matchfieldslist", string.Empty);
                string matchfieldname = data.GetValue<string>("matchfieldname", string.Empty);
                // The batch removes any existing row for this groupid and controlname and then
                // inserts the new one, so repeated saves replace the configuration instead of
                // adding to it.
                string sql = "DELETE FROM dbo.Xw_BS_MatchBaseInfoConfig WHERE groupid = @groupid AND controlname = @controlname INSERT dbo.Xw_BS_MatchBaseInfoConfig( groupid ,controlname ,matchbasictype ,matchfieldslist ,matchcontrol ,matchfieldname)VALUES  ( @groupid ,@controlname ,@matchbasictype ,@matchfieldslist ,@matchcontrol ,@matchfieldname)";
                db.AddParameter("@groupid", groupid ?? string.Empty);
                db.AddParameter("@controlname", controlname ?? string.Empty);
                db.AddParameter("@matchbasictype", matchbasictype ?? string.Empty);
                db.AddParameter("@matchfieldslist", matchfieldslist ?? string.Empty);
                db.AddParameter("@matchcontrol", matchcontrol ?? string.Empty);
                db.AddParameter("@matchfieldname", matchfieldname ?? string.Empty);
                // retVal stays false when the affected-row count is 0.
                retVal = db.ExecuteNonQuerySQL(sql) > 0;
            }
            return retVal;
        }

        /// <summary>
        /// insertOrUpdate 0 inserts and 1 updates; any other value runs no SQL and returns false.
        /// </summary>
        public bool SaveLayoutConfig(IHashObject data, int insertOrUpdate)
        {
            bool retVal = false;
            using (var db = GraspDbHelper.DbHelper)
            {
                string groupId = data.GetValue<string>("groupid", string.Empty);
                string name = data.GetValue<string>("name", string.Empty);
                string controlname = data.GetValue<string>("controlname", string.Empty);
                string must = data.GetValue<string>("must", string.Empty);
                string visible_json = data.GetValue<string>("visible_json", string.Empty);
                string hasconfig = data.GetValue<string>("hasconfig", string.Empty);
                string matchfieldname = data.GetValue<string>("matchfieldname", string.Empty);
                db.AddParameter("@groupid", groupId ?? string.Empty);
                db.AddParameter("@name", name ?? string.Empty);
                db.AddParameter("@controlname", controlname ?? string.Empty);
                db.AddParameter("@must", must ?? string.Empty);
                db.AddParameter("@visible_json", visible_json ?? string.Empty);
                db.AddParameter("@hasconfig", hasconfig ?? string.Empty);
                db.AddParameter("@matchfieldname", matchfieldname ?? string.Empty);
                if (insertOrUpdate == 0)
                {
                    // The insert runs only when no row exists for this controlname and groupid, so
                    // insert mode leaves an existing row unchanged. VALUES has no column list, so
                    // the table's columns must be in the order groupid, name, controlname,
                    // visible_json, must, hasconfig, matchfieldname.
                    string selectString = @"if not exists(select 1 from Xw_BS_VSFCoustomFieldConfig where controlname=@controlname and groupid=@groupid) insert into Xw_BS_VSFCoustomFieldConfig values (@groupid,@name,@controlname,@visible_json,@must,@hasconfig,@matchfieldname)";
                    retVal = db.ExecuteNonQuerySQL(selectString) > 0;
                }
                else if (insertOrUpdate == 1)
                {
                    // When no row has this groupid and controlname, nothing is updated.
                    string updateString = @"update Xw_BS_VSFCoustomFieldConfig set name=@name,visible_json=@visible_json,must=@must,hasconfig=@hasconfig,matchfieldname=@matchfieldname where groupid=@groupid and controlname=@controlname";
                    retVal = db.ExecuteNonQuerySQL(updateString) > 0;
                }
            }
            return retVal;
        }

        public bool DeleteDisplayHeader(string controlname, string groupid)
        {
            bool retVal = false;
            using (var db = GraspDbHelper.DbHelper)
            {
                // One batch removes the field's definition, its display config and its business
                // parameters for this group. Rows with the same control name in other groups stay.
                string delSql = @"DELETE FROM Xw_VSFCustomFields WHERE ControlName = @controlname AND GroupID = @groupid DELETE FROM Xw_BS_VSFCoustomFieldConfig WHERE controlname = @controlname AND GroupID = @groupid DELETE FROM dbo.Xw_BusinessDataParam WHERE ControlName = @controlname AND GroupID = @groupid";
                db.AddParameter("@controlname", controlname ?? string.Empty);
                db.AddParameter("@groupid", groupid ?? string.Empty);
                retVal = db.ExecuteNonQuerySQL(delSql) > 0;
            }
            return retVal;
        }


        /// <summary>
        /// 保存往来列表表体()
        /// </summary>
        /// <param name="param"></param>
        public int SaveDSFCustomFields(IHashObject param)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // When ismodifytype is true, the column named by columnname is blanked in every
                // xw_DetailDsf row before the procedure saves the new definition, so values
                // entered under the previous type are cleared. A missing columnname is quoted as
                // [].
                if (param.GetValue<bool>("ismodifytype", false))
                {
                    string deletesql = "update xw_DetailDsf set " + QuoteIdentifier(param.GetValue<string>("columnname", "")) + "= ''";
                    db.ExecuteNonQuerySQL(deletesql);
                }
                SaveDSFCustomFieldsProc proc = new SaveDSFCustomFieldsProc();
                proc.Run(db, param);
                // Read without a fallback value, unlike SaveSelfData.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public DataTable GetSelfData(int selfBtID, string parid)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // Overloads GetSelfData(string) by parameter type. The type id and parid go to the
                // procedure, whose returnValue is expected to hold the result table.
                HashObject param = new HashObject();
                param["selfbtid"] = selfBtID;
                param["parid"] = parid;
                BSGetBaseTypeDetailsProc getBaseTypeDetailsProc = new BSGetBaseTypeDetailsProc();
                getBaseTypeDetailsProc.Run(db, param);
                return getBaseTypeDetailsProc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        public DataTable GetVSFData(IHashObject para)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // para is handed to the procedure as received.
                BSGetVSFDataProc getVsfData = new BSGetVSFDataProc();
                getVsfData.Run(db, para);
                return getVsfData.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        public DataRow GetDSFCustomFields(string field)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // Returns the first row whose ColumnName matches, or null when none does; a null
                // field is sent as an empty string.
                string sql = "select * from Xw_BS_DSFCustomFields where ColumnName = @field";
                db.AddParameter("@field", field ?? string.Empty);
                DataTable dt = db.ExecuteSQL(sql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt.Rows[0];
                }
                return null;
            }
        }

        /// <summary>
        /// 检查自定义类别是否已被使用
        /// </summary>
        /// <param name="selfBtId"></param>
        /// <returns></returns>
        public DataTable GetBaseCustomType(int selfBtId)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // selfBtId is an int, so the concatenation yields only digits. Any returned row is
                // a header field definition whose groupid equals this type id.
                string sql = "select * from Xw_VSFCustomFields where groupid = " + selfBtId.ToString();
                return db.ExecuteSQL(sql);
            }
        }

        /// <summary>
        /// 获取表头自定义项目
        /// </summary>
        /// <returns></returns>
        public DataTable GetVSFCustomFields()
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // Only the definitions in group 0 are returned.
                string sql = "select * from Xw_VSFCustomFields WHERE GroupID = 0";
                return db.ExecuteSQL(sql);
            }
        }

        /// <summary>
        /// 获取往来列表自定义项目
        /// </summary>
        /// <returns></returns>
        public DataTable GetDSFCustomFields()
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // Overloads GetDSFCustomFields(string): with no argument, every detail-list field
                // definition is returned.
                string sql = "select * from Xw_BS_DSFCustomFields";
                return db.ExecuteSQL(sql);
            }
        }
        /// <summary>
        /// 获取体系列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetBaseTypeList()
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // Deleted <> 1 also drops rows whose Deleted is NULL, since a comparison with NULL
                // is never true.
                string sql = "SELECT SelfBtID,Name FROM Xw_SelfBT WHERE Deleted <> 1 ORDER BY SelfBtID ASC";
                return db.ExecuteSQL(sql);
            }
        }
        /// <summary>
        /// 判断体系是否已存在
        /// </summary>
        /// <param name="SelfBtID"></param>
        /// <returns></returns>
        public bool IsExistBaseType(int SelfBtID)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // Same Deleted <> 1 rule as GetBaseTypeList. The int id is concatenated as digits.
                return db.ExecuteIntSQL("SELECT COUNT(*) FROM Xw_SelfBT WHERE SelfBtID = " + SelfBtID + " AND Deleted <> 1") > 0;
            }
        }
        public bool DeleteSelfData(int rec)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // Only the rec key is passed. True means the procedure's returnValue was positive.
                HashObject param = new HashObject();
                param["rec"] = rec;
                DeleteSelfDataProc proc = new DeleteSelfDataProc();
                proc.Run(db, param);
                return proc.ReturnValues.GetValue<int>("returnValue", 0) > 0;
            }
        }
        /// <summary>
        /// 获取基本项目列表
        /// </summary>
        /// <param name="groupid"></param>
        /// <returns></returns>
        public IHashObjectList GetBaseInfoList(int groupid)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // The LEFT JOIN keeps fields whose BasicTypeOther matches no Xw_SelfBT row; their
                // TypeOtherName is then null.
                string sql = "SELECT b.GroupID,b.ControlName,b.Visible,b.Must,b.FieldsList,b.FieldDataType,b.Length,b.Digit,b.NumberType,b.BasicType,b.BasicTypeOther,b.ExpressVisible,b.UserVisible,b.Parent,b.bsfCaption,b.ClassName,s.Name as TypeOtherName "
                    + " FROM XW_BS_vBaseInfoCustom b LEFT JOIN Xw_SelfBT s ON b.BasicTypeOther = s.SelfBtID WHERE GroupID = @groupid";
                db.AddParameter("@groupid", groupid);
                return db.Select(sql);
            }
        }

        public IHashObject GetBaseInfoField(int groupId, string controlName)
        {
            // Used by UpdateBaseInfoFieldVisible, which takes a null result to mean the field has
            // no entry in the view yet.
            string sql = "SELECT * FROM XW_BS_vBaseInfoCustom WHERE GroupID = @groupid AND ControlName = @controlname";
            using (var db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@groupid", groupId);
                db.AddParameter("@controlname", controlName);
                return db.SelectFirstRow(sql);
            }
        }

        /// <summary>
        /// 更新基本项目的显示设置
        /// </summary>
        /// <param name="param"></param>
        /// <param name="columnName"></param>
        public void UpdateBaseInfoFieldVisible(IHashObject param, string columnName)
        {
            // A missing groupid is read as 0 and a missing controlname as an empty string.
            int groupId = param.GetValue<int>("groupid", 0);
            string controlname = param.GetValue<string>("controlname", string.Empty);
            // Existence is checked against the view XW_BS_vBaseInfoCustom with its own helper.
            // Either the save procedure or a direct update of Xw_CustomFields then follows with
            // another helper.
            if (GetBaseInfoField(groupId, controlname) == null)
            {
                string fieldname = param.GetValue<string>("fieldname", string.Empty);
                string bsfCaption = param.GetValue<string>("bsfcaption", string.Empty);
                // The caption is kept only when it differs from the field name: fieldname "Width"
                // with bsfcaption "Width" stores "", while bsfcaption "Breadth" is kept. The
                // change is written into the caller's param object.
                param["bsfcaption"] = fieldname == bsfCaption ? string.Empty : bsfCaption;
                SaveBaseInfoCustomFields(param);
            }
            else
            {
                // columnName is both the column to update and the key whose bool value is written,
                // so "UserVisible" sets [UserVisible] to param["UserVisible"].
                string sql = string.Format("UPDATE Xw_CustomFields SET {0} = @isvisible WHERE GroupID = @groupid AND ControlName = @controlname", QuoteIdentifier(columnName));
                using (var db = GraspDbHelper.DbHelper)
                {
                    db.AddParameter("@isvisible", param.GetValue<bool>(columnName));
                    db.AddParameter("@groupid", groupId);
                    db.AddParameter("@controlname", controlname);
                    db.ExecuteNonQuerySQL(sql);
                }
            }
        }

        public int SaveBaseInfoCustomFields(IHashObject param)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                SaveBaseInfoCustomFieldsProc proc = new SaveBaseInfoCustomFieldsProc();
                proc.Run(db, param);
                // Returns the procedure's returnValue without a fallback value.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public int SetDsfMustFields(IHashObject param)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // param goes to the procedure as received; its returnValue is returned without a
                // fallback.
                SetDsfMustFieldsProc proc = new SetDsfMustFieldsProc();
                proc.Run(db, param);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        /// <summary>
        /// 修改基本项目清空历史值
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="mode"></param>
        public void ClearBsfData(int groupId, string mode)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // Only fields with Visible = 0 in this group are selected for clearing. groupId is
                // concatenated as digits.
                string sql = "SELECT ControlName FROM XW_BS_vBaseInfoCustom WHERE Visible = 0 AND GroupID = " + groupId;
                DataTable dt = db.ExecuteSQL(sql);
                // Returning here avoids running an UPDATE whose SET list has no assignments.
                if (dt.Rows.Count == 0) return;

                string set = "Set ";
                foreach (DataRow row in dt.Rows)
                {
                    // For control names A and B the loop builds "Set [A_value] = '',[A] =
                    // '',[B_value] = '',[B] = ''," and TrimEnd then drops the final comma.
                    set += QuoteIdentifier(row["ControlName"].ToString() + "_value") + " = '',";
                    set += QuoteIdentifier(row["ControlName"].ToString()) + " = '',";
                }
                set = set.TrimEnd(',');
                // Only rows whose Mode equals mode are cleared; null is sent as an empty string.
                sql = "UPDATE Xw_BS_BaseBsf " + set + " WHERE Mode = @mode";
                db.AddParameter("@mode", mode ?? string.Empty);
                db.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>
        /// 修改基本项目清空历史值
        /// </summary>
        /// <param name="colName"></param>
        /// <param name="mode"></param>
        public void ClearBsfData(string colName, string mode)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // Same clearing as the group overload, for one named column: colName "F1" blanks
                // [F1_value] and [F1] in rows of the given mode.
                string sql = "UPDATE Xw_BS_BaseBsf SET " + QuoteIdentifier(colName + "_value") + " = '', " + QuoteIdentifier(colName) + " = '' WHERE Mode = @mode";
                db.AddParameter("@mode", mode ?? string.Empty);
                db.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>
        /// 检查自定义类别名称是否存在
        /// </summary>
        /// <param name="groupid"></param>
        /// <param name="caption"></param>
        /// <returns></returns>
        public bool CheckCaptionExist(int groupid, string caption)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // groupid is concatenated as digits and caption travels as a parameter. Any match
                // within that group gives true.
                string sql = "SELECT COUNT(*) FROM dbo.Xw_BaseInfoCustomFields WHERE GroupID = " + groupid + " AND DisplayCaption = @caption";
                db.AddParameter("@caption", caption ?? string.Empty);
                return db.ExecuteIntSQL(sql) > 0;
            }
        }

        /// <summary>
        /// 删除往来列表体系
        /// </summary>
        /// <param name="selfbtid"></param>
        /// <param name="fieldname"></param>
        public void UpdateSelfData(int selfbtid, string fieldname)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                string sql = "";
                // Only the exact, case-sensitive text "ed_Field2" selects Field2; every other
                // value selects Field1, and a null fieldname throws at Equals.
                if (fieldname.Equals("ed_Field2")) //ed_Field2是备注字段
                {
                    sql = "update Xw_SelfData set Field2='' where selfbtid=@selfbtid";
                }
                else
                {
                    sql = "update Xw_SelfData set Field1='' where selfbtid=@selfbtid";//field1是单位
                }
                // Every Xw_SelfData row with this selfbtid is cleared, deleted or not.
                db.AddParameter("@selfbtid", selfbtid);
                db.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>
        /// 判断显示名称是否已被其他列使用
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="showName"></param>
        /// <returns></returns>
        public bool IsHasDsfColumnName(string columnName, string showName)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // The column's own row is excluded by columnname != @columnname, so saving a
                // column under its current name does not count as a clash.
                string sql = "select showname from Xw_BS_DSFCustomFields where showname = @showname and columnname != @columnname";
                db.AddParameter("@showname", showName ?? string.Empty);
                db.AddParameter("@columnname", columnName ?? string.Empty);
                DataTable dt = db.ExecuteSQL(sql);
                return dt.Rows.Count > 0;
            }
        }
        /// <summary>
        /// 保存基础信息自定义字段改变日志
        /// </summary>
        /// <param name="param"></param>
        public void CustomEditChangeLog(IHashObject param)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                CustomEditChangeLogProc proc = new CustomEditChangeLogProc();
                // The procedure's ReturnValues are not read; the method only runs it.
                proc.Run(db, param);
            }
        }
        /// <summary>
        /// 检查自定义是否已被使用
        /// </summary>
        /// <param name="param"></param>
        public int CheckUserDefinitionInUsed(IHashObject param)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                CheckUserDefinitionInUsedProc proc = new CheckUserDefinitionInUsedProc();
                proc.Run(db, param);
                // Returns the procedure's returnValue without a fallback value.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        /// <summary>
        /// 检查往来列表体系是否已被使用
        /// </summary>
        /// <param name="param"></param>
        public int CheckDsfDetailsInUsed(IHashObject param)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                CheckDsfDetailsInUsedProc proc = new CheckDsfDetailsInUsedProc();
                proc.Run(db, param);
                // Returns the procedure's returnValue without a fallback value, as
                // CheckUserDefinitionInUsed does.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        /// <summary>
        /// 获取自定义基础信息修改日志
        /// </summary>
        /// <param name="controlname"></param>
        /// <param name="groupid"></param>
        /// <returns></returns>
        public DataTable GetCustomBaseInfoLogs(string controlname, int groupid)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // Only entries with an empty ClassName and VchCode 0 are included, oldest date
                // first; [date] is bracketed in the column list.
                string SQLString = "Select [date],etypeid,groupid,controlname,beforeedit,afteredit,classname"
                + " from Xw_CostumEditChangeLog Where ControlName=@controlname And Groupid=@groupid AND ClassName='' AND VchCode=0 ORDER BY date";
                db.AddParameter("@controlname", controlname);
                db.AddParameter("@groupid", groupid);
                return db.ExecuteSQL(SQLString);
            }
        }


        /// <summary>
        /// 设置单据自定义字段表达式
        /// </summary>
        /// <param name="vchtype"></param>
        /// <param name="columnName"></param>
        /// <param name="expression"></param>
        /// <param name="vchMode"></param>
        public void SetExpression(int vchtype, string columnName, string expression, int vchMode = 0)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // Inserts or updates keyed by Vchtype, ColumnName and VchMode, so a second call
                // with the same key overwrites the stored expression. vchMode defaults to 0.
                string SQLString = "IF NOT EXISTS(SELECT 1 FROM Xw_BS_Expression WHERE Vchtype = @Vchtype AND ColumnName = @ColumnName AND VchMode = @VchMode) BEGIN INSERT INTO dbo.Xw_BS_Expression ( Vchtype ,ColumnName ,Expression,VchMode) VALUES ( @Vchtype,@ColumnName, @Expression,@VchMode) END ELSE BEGIN  UPDATE dbo.Xw_BS_Expression SET [Expression] = @Expression WHERE [Vchtype] = @Vchtype AND [ColumnName] = @ColumnName AND VchMode = @VchMode END";
                db.AddParameter("@Vchtype", vchtype);
                db.AddParameter("@ColumnName", columnName);
                db.AddParameter("@Expression", expression);
                db.AddParameter("@VchMode", vchMode);
                db.ExecuteNonQuerySQL(SQLString);
            }
        }
        /// <summary>
        /// 获取自定义字段表达式
        /// </summary>
        /// <param name="vchtype"></param>
        /// <param name="columnName"></param>
        /// <param name="vchMode"></param>
        public DataRow GetExpression(int vchtype, string columnName, int vchMode = 0)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                string SQLString = "select * from Xw_BS_Expression where [Vchtype] = @Vchtype AND [ColumnName] = @ColumnName  AND VchMode = @VchMode";
                db.AddParameter("@Vchtype", vchtype);
                db.AddParameter("@ColumnName", columnName);
                db.AddParameter("@VchMode", vchMode);
                // Returns the first matching row, or null when none exists.
                DataTable dt = db.ExecuteSQL(SQLString);
                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt.Rows[0];
                }
                return null;
            }
        }
        /// <summary>
        /// 删除自定义字段表达式
        /// </summary>
        /// <param name="columnName"></param>
        public void DeleteExpression(string columnName)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // Removes the column's expressions for every vchtype and VchMode, not just one.
                string SQLString = "delete Xw_BS_Expression where [ColumnName] = @ColumnName";
                db.AddParameter("@ColumnName", columnName);
                db.ExecuteNonQuerySQL(SQLString);
            }
        }
        #endregion
    }
}
