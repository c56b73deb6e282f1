/*
 * Gives the UI one entry point for the data-move operations: GetInstance builds a single shared
 * factory and, on its first call, picks the backend that every method then calls unchanged.
 * Because the constructor is private, callers reach these methods only through GetInstance, so the
 * static backend is always set by the time any of them runs. With isCS false the backend is
 * MoveToolLogic, whose calls all go through one static web-service proxy. GetURL sets that proxy's
 * address and so should run before the other calls.
 */
using System.Data;
using System.Resources;
using System.Windows.Forms;
using MoveTool.DLL;

namespace MoveTool.DLL
{
    public class MoveToolFactory : IMoveToolLogic
    {
        /// <summary>
        /// Read once, when the first instance is built; with false, the else branch below chooses
        /// MoveToolLogic.
        /// </summary>
        static readonly bool isCS = false;
        /// <summary>
        /// Static, so every caller shares one backend and, through it, one service address.
        /// </summary>
        private static IMoveToolLogic iMoveToolLogic;
        private static MoveToolFactory _factory;

        private MoveToolFactory()
        {
            
            
        }

     

        /// <summary>
        /// Creates the instance on first use; later calls return it without choosing the backend
        /// again.
        /// </summary>
        public static MoveToolFactory GetInstance()
        {
            if (_factory == null)
            {
                _factory = new MoveToolFactory();

                if (isCS == true)
                {
                    iMoveToolLogic = new CSMoveToolLogic();
                   
                }
                else
                {
                    iMoveToolLogic = new MoveToolLogic();
                   
                }
            }          

            return _factory;
        }

        #region 获得请求地址
        /// <summary>
        /// 获得URL
        /// </summary>
        /// <param name="domain"></param>
        /// <returns></returns>
        public  string GetURL(string domain)
        {
            return iMoveToolLogic.GetURL(domain);
        }
        #endregion

        #region 登录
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
            return iMoveToolLogic.Login(etypeid, pwd, dogNo, dbName);
        }
        #endregion

        #region 是否标准版账套
        /// <summary>
        /// 是否标准版账套
        /// </summary>
        /// <param name="dbName"></param>
        /// <returns></returns>
        public bool IsCloud(string dbName)
        {
            return iMoveToolLogic.IsCloud(dbName);
        }
        #endregion

        #region 账套信息查询
        /// <summary>
        /// 账套信息查询
        /// </summary>
        /// <param name="dogno">KIS加密狗号</param>
        /// <returns></returns>
        public DataTable QueryProfile(string dogno="")
        {
            // With MoveToolLogic the JSON reply becomes a table whose columns and types come from
            // its first object. An empty array yields an empty table, and an unreadable reply
            // throws to the caller.
            return iMoveToolLogic.QueryProfile(dogno);
        }
        #endregion

        #region 账套验证
        /// <summary>
        /// 账套验证
        /// </summary>
        /// <param name="dbName">账套号</param>
        /// <returns>true代表没账套 false代表有账套</returns>
        public string ProfileValidate(string dbName)
        {
            // Passes the server's string through as it is, so callers must compare text rather
            // than a bool.
            return iMoveToolLogic.ProfileValidate(dbName);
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

            // The reply is turned into a table the same way as in QueryProfile.
            return iMoveToolLogic.SelectNodesByParentID(type, typeid, dbName);
        }
        #endregion

        #region 通过基础资料类型获得根节点
        /// <summary>
        /// 通过基础资料类型获得根节点
        /// </summary>
        /// <param name="type">基础资料类型id</param>
        /// <returns></returns>
        public DataTable SelectRootNode(string type, string dbName)
        {

            return iMoveToolLogic.SelectRootNode(type, dbName);
        }
        #endregion

        public string GridColumnHeaders(string type, string dbName)
        {
            return iMoveToolLogic.GridColumnHeaders(type, dbName);
        }

        public string GridColumnFieldNames(string type, string dbName)
        {
            return iMoveToolLogic.GridColumnFieldNames(type, dbName);
        }

        #region 备份数据
        /// <summary>
        /// 备份数据
        /// </summary>
        /// <param name="dbName">数据库实例ID</param>
        /// <param name="filePath"> 账套备份bak文件路径</param>
        /// <returns></returns>
        public int BakupData(string dbName,string filePath)
        {
            // Passes the server's integer result straight back; no check on filePath is made here.
            return iMoveToolLogic.BakupData(dbName,filePath);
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

            // The outcome comes back as a string, so a success check compares text rather than a
            // number.
            return iMoveToolLogic.MoveOneBasicNew(moveType, oldID, oldParID, newParID, newLeveal, newID, dbName);
        }
        #endregion





        public string GetBackUpPath()
        {
            return iMoveToolLogic.GetBackUpPath();
        }
    }
}
