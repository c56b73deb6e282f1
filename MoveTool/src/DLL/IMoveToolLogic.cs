using System.Data;

namespace MoveTool.DLL
{
    /// <summary>
    /// Operations the tool needs from the remote service. Table-returning members give an empty
    /// table rather than null in MoveToolLogic.
    /// </summary>
    public interface IMoveToolLogic
    {
        /// <summary>
        /// Builds the service address from a host or URL and points later calls at it. It must be
        /// called before any other member.
        /// </summary>
        string GetURL(string domain);
        int Login(string etypeid, string pwd, string dogNo, string dbName);

        /// <summary>
        /// Returns the service's backup path as text. Callers may pass it on to BakupData as the
        /// file path.
        /// </summary>
        string GetBackUpPath();
        /// <summary>
        /// 是否标准版账套
        /// </summary>
        /// <param name="dbName"></param>
        /// <returns></returns>
        bool IsCloud(string dbName);

        /// <summary>
        /// 账套信息查询
        /// </summary>
        /// <param name="dogno">KIS加密狗号</param>
        /// <returns></returns>
        DataTable QueryProfile(string dogno = "");

        /// <summary>
        /// 账套验证
        /// </summary>
        /// <param name="dbName">账套id</param>
        /// <returns>true代表没账套 false代表有账套</returns>
        string ProfileValidate(string dbName);

        /// <summary>
        /// Returns the child nodes under the given parent key for one master-data type, or an empty
        /// table if the reply cannot be read.
        /// </summary>
        DataTable SelectNodesByParentID(string type, string typeid, string dbName);

        /// <summary>
        /// Returns the root node rows for a master-data type in the named account set, or an empty
        /// table on an unreadable reply.
        /// </summary>
        DataTable SelectRootNode(string type, string dbName);


        /// <summary>
        /// 根据基础资料类型id获得数据迁移对应的grid的headers
        /// </summary>
        /// <param name="type">基础资料类型id</param>
        /// <returns></returns>
        string GridColumnHeaders(string type, string dbName);

        /// <summary>
        /// 根据基础资料类型id获得数据迁移对应的grid的headers对应的字段名
        /// </summary>
        /// <param name="type">基础资料类型id</param>
        /// <returns></returns>
        string GridColumnFieldNames(string type, string dbName);

        /// <summary>
        /// 备份数据
        /// </summary>
        /// <param name="dbName">数据库实例ID</param>
        /// <param name="filePath">账套备份bak文件路径</param>
        /// <returns></returns>
        int BakupData(string dbName, string filePath);

        /// <summary>
        /// 移动一个子树
        /// </summary>
        /// <param name="moveType">基础信息ID(需要转移子树的节点类型)</param>
        /// <param name="oldID">需要转移的子树根结点节点ID</param>
        /// <param name="oldParID">后台原父节点ID</param>
        /// <param name="newParID">移动到展示界面的新父节点</param>
        /// <returns>0表示成功/非0表示失败</returns>
        string MoveOneBasicNew(string moveType, string oldID, string oldParID, string newParID, string newLeveal, string newID, string dbName);
    }
}
