using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.Script.Serialization;

namespace MoveTool.DLL
{
    /// <summary>
    /// Client-side implementation that forwards each call to the remote ASMX service. Table results
    /// arrive as JSON text and are turned into DataTables here.
    /// </summary>
    public class MoveToolLogic : IMoveToolLogic
    {

        /// <summary>
        /// One static proxy is shared by every instance, so the address set in GetURL applies to
        /// all later calls from any instance.
        /// </summary>
        private static MoveToolService.MoveToolService moveToolService = new MoveToolService.MoveToolService();

        /// <summary>
        /// webservice请求地址
        /// </summary>
        private string url = String.Empty;

        /// <summary>
        /// webservice请求地址转换
        /// </summary>
        public string GetURL(string domain)
        {
            if (domain.ToLower().StartsWith("http://") || domain.ToLower().StartsWith("https://"))
            {
                url = domain.TrimEnd('/') + "/MoveToolService/MoveToolService.asmx";
                moveToolService.Url = url;
            }
            else
            {
                url = "http://" + domain.TrimEnd('/') + "/MoveToolService/MoveToolService.asmx";
                moveToolService.Url = url;
            }
            return url;
        }

        /// <summary>
        /// Uses the address from the last GetURL call, so GetURL must run before this or any other
        /// service call.
        /// </summary>
        public string GetBackUpPath()
        {
          return  moveToolService.GetBackUpPath();
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="etypeid">登录id账户</param>
        /// <param name="pwd">登录密码</param>
        /// <param name="dogNo">KIS加密狗号</param>
        /// <param name="dbName">登录数据库名</param>
        /// <returns></returns>
        public int Login(string etypeid, string pwd, string dogNo, string dbName)
        {
            return moveToolService.Login(etypeid, pwd, dogNo, dbName);
        }

        /// <summary>
        /// 是否标准版账套
        /// </summary>
        /// <param name="dbName"></param>
        /// <returns></returns>
        public bool IsCloud(string dbName)
        {
            return moveToolService.IsCloud(dbName);
        }

        #region 账套信息查询
        /// <summary>
        /// 账套信息查询
        /// </summary>
        /// <param name="dogno">KIS加密狗号</param>
        /// <returns></returns>
        public DataTable QueryProfile(string dogno = "")
        {
            string str = moveToolService.QueryProfile(dogno);

            // JsonToDataTable never returns null, so an empty reply reaches the caller as an empty
            // table. A reply it cannot read throws to the caller.
            DataTable dt = JsonToDataTable(str);
            if (dt != null)
                return dt;
            return new DataTable();
        }
        #endregion

        #region 账套验证
        /// <summary>
        /// 账套验证
        /// </summary>
        /// <param name="dbName">账套号</param>
        /// <returns></returns>
        public string ProfileValidate(string dbName)
        {
            return moveToolService.ProfileValidate(dbName);
        }
        #endregion

        #region 树型拓展
        /// <summary>
        /// 树型拓展
        /// </summary>
        /// <param name="type">基础资料类型id</param>
        /// <param name="typeid">主键名称</param>
        /// <param name="dbName"></param>
        /// <returns></returns>
        public DataTable SelectNodesByParentID(string type, string typeid, string dbName)
        {
            string str = moveToolService.SelectNodesByParentID(type, typeid, dbName);

            DataTable dt = JsonToDataTable(str);
            if (dt != null)
                return dt;
            return new DataTable();
        }
        #endregion

        #region 通过基础资料类型获得根节点
        /// <summary>
        /// 通过基础资料类型获得根节点
        /// </summary>
        /// <param name="type">基础资料类型id</param>
        /// <returns></returns>
        public DataTable SelectRootNode(string type,string dbName)
        {
            string str = moveToolService.SelectRootNode(type, dbName);

            DataTable dt = JsonToDataTable(str);
            if (dt != null)
                return dt;
            return new DataTable();
        }
        #endregion

        #region  数据迁移panel1的列表头
        /// <summary>
        /// 根据基础资料类型id获得数据迁移对应的grid的headers
        /// </summary>
        /// <param name="type">基础资料类型id</param>
        /// <returns></returns>
        public string GridColumnHeaders(string type, string dbName)
        {
            string str = moveToolService.GridColumnHeaders(type, dbName);
            return str;
        }
        #endregion

        #region  数据迁移panel1的列header所对应的字段名
        /// <summary>
        /// 根据基础资料类型id获得数据迁移对应的grid的headers对应的字段名
        /// </summary>
        /// <param name="type">基础资料类型id</param>
        /// <returns></returns>
        public string GridColumnFieldNames(string type, string dbName)
        {
            return moveToolService.GridColumnFieldNames(type, dbName);
        }
        #endregion

        #region 备份数据
        /// <summary>
        /// 备份数据
        /// </summary>
        /// <param name="dbName">数据库实例ID</param>
        /// <param name="filePath"> 账套备份bak文件路径</param>
        /// <returns></returns>
        public int BakupData(string dbName,string filePath)
        {
            return moveToolService.BakupData(dbName,filePath);
        }
        #endregion

        #region 移动一个子树
        /// <summary>
        /// 移动一个子树
        /// </summary>
        /// <param name="moveType">基础信息ID(需要转移子树的节点类型)</param>
        /// <param name="oldID">需要转移的子树根结点节点ID</param>
        /// <param name="oldParID">后台原父节点ID</param>
        /// <param name="newParID">移动到展示界面的新父节点</param>
        /// <returns>0表示成功/非0表示失败</returns>
        public string MoveOneBasicNew(string moveType, string oldID, string oldParID, string newParID, string newLeveal, string newID,string dbName)
        {
            return moveToolService.MoveOneBasicNew(moveType, oldID, oldParID, newParID, newLeveal, newID,dbName);
        }
        #endregion

        #region Json 字符串 转DataTable

        /// <summary>
        /// 将json转换为DataTable
        /// </summary>
        /// <param name="json">得到的json</param>
        /// <returns></returns>
        public DataTable JsonToDataTable(string json)
        {
            // The table is created before parsing so every return gives a non-null table.
            DataTable result = new DataTable();
            try
            {

                JavaScriptSerializer js = new JavaScriptSerializer();
                // Raised from the serializer's default length limit so large node lists can be
                // read.
                js.MaxJsonLength = Int32.MaxValue;  //取得最大数值

                // The reply must be a JSON array of objects. Any other shape throws to the
                // caller.
                ArrayList arrayList = js.Deserialize<ArrayList>(json);
                if (arrayList.Count > 0)
                {
                    foreach (Dictionary<string, object> dictionary in arrayList)
                    {
                        // An empty object stops the loop. Rows added before it are kept, and rows
                        // after it are dropped.
                        if (dictionary.Keys.Count == 0)
                        {
                            return result;
                        }
                        // Columns and their types come only from the first object. A null value
                        // there throws on GetType.
                        if (result.Columns.Count == 0)
                            foreach (string key in dictionary.Keys)
                                result.Columns.Add(key, dictionary[key].GetType());
                        DataRow dataRow = result.NewRow();
                        // A later object with a key the first one lacked, or a value of another
                        // type, throws.
                        foreach (string key in dictionary.Keys)
                            dataRow[key] = dictionary[key];
                        result.Rows.Add(dataRow);
                    }
                }
                return result;
            }
            catch
            {
                throw;
            }

           
        }
        #endregion
    }
}
