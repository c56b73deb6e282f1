/*
 * Proxy that sends an SQL text string to its service under the key "sql". ExecSql reads the reply
 * as an IList of rows, and ExecuteNonQuerySQL reads it as an int. Each call has a callback
 * overload and an overload that returns the value directly.
 */
namespace CarpaServer.Other.QKShop.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;
    using System.Collections;

    public class SelectCodeServiceProxy : PageServiceProxy
    {
        public SelectCodeServiceProxy() : base("CarpaServer/CarpaServer.Other.QKShop.SelectCodeService.ajax")
        {
        }

        public void ExecSql(string sql, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("ExecSql", new HashObject(new string[] { "sql" }, new object[] { sql }), onSuccess, null);
        }

        /// <summary>
        /// Returning form of ExecSql; the sql text is forwarded unchanged.
        /// </summary>
        public IList ExecSql(string sql)
        {
            return base.Invoke<IList>("ExecSql", new HashObject(new string[] { "sql" }, new object[] { sql }));
        }

        public void ExecuteNonQuerySQL(string sql, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // The int reply is handed to onSuccess, not returned.
            base.Invoke<int>("ExecuteNonQuerySQL", new HashObject(new string[] { "sql" }, new object[] { sql }), onSuccess, null);
        }

        public int ExecuteNonQuerySQL(string sql)
        {
            return base.Invoke<int>("ExecuteNonQuerySQL", new HashObject(new string[] { "sql" }, new object[] { sql }));
        }
    }
}
