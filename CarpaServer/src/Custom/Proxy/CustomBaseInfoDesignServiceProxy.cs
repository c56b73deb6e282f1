/*
 * Calls the service at the base address for three operations: sending a param object, clearing by
 * column name and mode, and asking whether a caption exists within a group. Each method turns its
 * parameters into a named HashObject and passes it with the method name to the inherited Invoke.
 * Only CheckCaptionExist also has a form that returns its answer directly.
 */
namespace CarpaServer.Custom.Proxy
{
    using Carpa.Net;
    using Carpa.Collections;

    /// <summary>
    /// CustomBaseInfoDesignServiceProxy 类型实现页面代理
    /// </summary>
    public class CustomBaseInfoDesignServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// 初始化 <see cref="CustomBaseInfoDesignServiceProxy"/> 类的新实例
        /// </summary>
        public CustomBaseInfoDesignServiceProxy() : base("CarpaServer/CarpaServer.Custom.CustomBaseInfoDesignService.ajax")
        {
        }
        /// <summary>
        /// 保存基础资料自定义数据
        /// </summary>
        public void SaveBaseInfoCustomFields(IHashObject param, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The param object goes over as a single value, and the bool result reaches the caller
            // only through onSuccess.
            Invoke<bool>("SaveBaseInfoCustomFields",
                          new HashObject(new string[] { "param" }, new object[] { param  }),
                          onSuccess);
        }

        /// <summary>
        /// 清除基础资料文件数据
        /// </summary>
        public void ClearBsfData(string colName, string mode, WebServiceSucceedEventHandler onSuccess)
        {
            // colName and mode are sent as two separate string keys, and the non-generic Invoke
            // gives the handler no typed result.
            Invoke("ClearBsfData",
                          new HashObject(new string[] { "colName", "mode" }, new object[] { colName, mode  }),
                          onSuccess);
        }

        /// <summary>
        /// 检测该组中是否存在相同名称类型
        /// </summary>
        public void CheckCaptionExist(int groupid, string caption, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // groupid is boxed as an int and caption is placed in the values array unchecked, so a
            // null caption is sent as null.
            Invoke<bool>("CheckCaptionExist",
                          new HashObject(new string[] { "groupid", "caption" }, new object[] { groupid, caption  }),
                          onSuccess);
        }
        /// <summary>
        /// 检测该组中是否存在相同名称类型
        /// </summary>
        public bool CheckCaptionExist(int groupid, string caption)
        {
            // Returns the bool from Invoke directly, with the same two keys as the handler form.
            return Invoke<bool>("CheckCaptionExist",
                          new HashObject(new string[] { "groupid", "caption" }, new object[] { groupid, caption  }));
        }
    }
}
