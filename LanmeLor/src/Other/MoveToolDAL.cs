/*
 * Works against a database named by an explicit connection string instead of the global helper
 * creator, so each method builds and disposes its own helper for that connection. It runs the
 * move-tool stored procedure, looks up rows in GraspcwZt joined to CloudIIS, and checks a user in
 * loginuser. It also lists graspcwzt entries that exist in sysdatabases and executes
 * caller-supplied SQL text as a query or a non-query. No state is kept between calls.
 */
using System.Linq;
using System.Data;
using Carpa.Base;
using LanmeLor;
using Galbenia.Web.Script;

namespace LanmeLor.Other
{
    public class MoveToolDAL
    {
        /// <summary>
        /// 新移动工具 迁移账套
        /// </summary>
        /// <param name="connectionString">连接字符串</param>
        /// <param name="param"></param>
        /// <returns></returns>
        public int MoveOneBasicNew(string connectionString, IHashObject param)
        {
            //连接类
            using (DbHelper helper = new DbHelper(connectionString, true))
            {
                //移动工具账套迁移
                MoveToolProc proc = new MoveToolProc();
                proc.Run(helper, param);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public DataTable IsCloud(string connectionString, string dbName)
        {
            using (DbHelper helper = new DbHelper(connectionString, true))
            {
                string sql = @"SELECT * FROM GraspcwZt gc ,CloudIIS ci WHERE  gc.IISName = ci.IISName AND gc.dbname = @dbname";
                // A null dbName is bound as an empty string, so it matches only rows whose dbname
                // is empty.
                helper.AddParameter("@dbname", dbName ?? string.Empty);
                return helper.ExecuteSQL(sql);
            }
        }
        public bool IsMainStore(string connectionString, string dbName)
        {
            using (DbHelper helper = new DbHelper(connectionString, true))
            {
                string sql = "SELECT SubValue FROM dbo.sysdata WHERE SubName = 'mentype'";
                var row = helper.SelectFirstRow(sql);
                // Only a SubValue of 2 on the first mentype row gives true; any other value,
                // including the 0 default, gives false.
                if (row.GetValue<int>("subvalue", 0) == 2)
                {
                    return true;
                }
            }
            return false;
        }

        public DataTable CloudLogin(string connectionString, string dogNo, string dbName)
        {
            using (DbHelper helper = new DbHelper(connectionString, true))
            {
                // Both the database name and DogNo must match, and each null argument becomes an
                // empty string before binding.
                string sql = @"SELECT * FROM GraspcwZt gc ,CloudIIS ci WHERE  gc.IISName = ci.IISName AND gc.dbname = @dbname AND gc.DogNo = @dogno";
                helper.AddParameter("@dbname", dbName ?? string.Empty);
                helper.AddParameter("@dogno", dogNo ?? string.Empty);
                return helper.ExecuteSQL(sql);
            }
        }

        public DataTable Login(string connectionString, string etypeid, string pwd)
        {
            using (DbHelper helper = new DbHelper(connectionString, true))
            {
                // Both values are bound as parameters; an empty table comes back when no loginuser
                // row has this etypeid and password together.
                string sql = @"SELECT * FROM loginuser where etypeid = @etypeid AND password = @password";
                helper.AddParameter("@etypeid", etypeid ?? string.Empty);
                helper.AddParameter("@password", pwd ?? string.Empty);
                return helper.ExecuteSQL(sql);
            }
        }

        public IHashObjectList QueryProfile(string connectionString, string virPath)
        {
            IHashObjectList list = new HashObjectList();
            using (DbHelper helper = new DbHelper(connectionString, true))
            {
                // The join on sysdatabases keeps only graspcwzt entries whose dbname names an
                // existing database on the server.
                string sql = @" SELECT  a.dbname ,  a.fullname , a.[order],a.[GraspHHVersion] FROM    master.dbo.graspcwzt a , master.dbo.[sysdatabases] b WHERE   a.dbname = b.[name] ";

                // Without a virPath every such entry is returned; the iisname filter and its
                // parameter are added only when a path is given.
                if (!string.IsNullOrEmpty(virPath))
                {
                    helper.AddParameter("@iisname", virPath); //用方法 会解决sql注入的问题				
                    sql += " and iisname=@iisname ";
                }
                IHashObjectList li = helper.Select(sql);
                for (int i = 0; i < li.Count; i++)
                {
                    var row = li[i];
                    string name = row.GetValue<string>("dbname", "");
                    string database = row.GetValue<string>("fullname", "");
                    int order = row.GetValue<int>("order");
                    // Each row is copied into a new object with renamed keys: dbname becomes name,
                    // fullname becomes database, and order keeps its name.
                    IHashObject obj = new HashObject();
                    obj["name"] = name;
                    obj["database"] = database;
                    obj["order"] = order;
                    list.Add(obj);
                }
            }
            return list;
        }

        /// <summary>
        /// Executes the sql text as given on the target connection; this method and the two below
        /// have identical bodies.
        /// </summary>
        public DataTable ProfileValidate(string connectionString, string sql)
        {
            using (DbHelper helper = new DbHelper(connectionString, true))
            {
                return helper.ExecuteSQL(sql);
            }
        }

        public DataTable SelectNodesByParentID(string connectionString, string sql)
        {
            using (DbHelper helper = new DbHelper(connectionString, true))
            {
                return helper.ExecuteSQL(sql);
            }
        }

        public DataTable SelectRootNode(string connectionString, string sql){
            using (DbHelper helper = new DbHelper(connectionString, true))
            {
                return helper.ExecuteSQL(sql);
            }
        }
		/// <summary>
		/// Runs the given sql as a non-query and returns the int that the helper's
		/// ExecuteNonQuerySQL reports.
		/// </summary>
		public int BakupData(string connectionString, string sql)
        {
            using (DbHelper helper = new DbHelper(connectionString, true))
            {
				return helper.ExecuteNonQuerySQL(sql);
            }
        }

    }

}
