/*
 * Holds a selector query: a mode name, a parameter object, a unit list and two type ids. The
 * constructor sets these to an empty HashObject, an empty HHList and empty strings.
 */
using ns2 = com.evladex.svc.TcComponentService;
using Carpa.Collections;

namespace PeldaRa.Tc
{
    /// <summary>
    /// 组件实体-查询模式
    /// </summary>
    public class SelectorMode
    {
        /// <summary>
        /// Public fields that the constructor leaves null and Clone does not copy.
        /// </summary>
        public string Assistant7;
        public string Assistant8;

        /// <summary>
        /// 查询参数
        /// </summary>
        public IHashObject Param { get; set; }
        /// <summary>
        /// 模式名称
        /// </summary>
        public string ModeName { get; set; }
        /// <summary>
        /// 单位集合
        /// </summary>
        public HHList<SelectorUnit> Units { get; private set; }
        /// <summary>
        /// 目标类型
        /// </summary>
        public string KtypeId { get; set; }
        /// <summary>
        /// 来源类型（客户端）
        /// </summary>
        public string BtypeId { get; set; }

        public SelectorMode()
        {
            this.Param = new HashObject();
            this.Units = new HHList<SelectorUnit>();
            
			KtypeId = string.Empty;
			BtypeId = string.Empty;
        }

        /// <summary>
        /// Copies the name and type ids, and puts the same unit items into a new list, so adding or
        /// removing units on the copy leaves the original list alone. Param keeps the constructor's
        /// empty object.
        /// </summary>
        public SelectorMode Clone()
        {
            SelectorMode mode = new SelectorMode();
            mode.ModeName = this.ModeName;
            mode.Units = new HHList<SelectorUnit>();
            foreach(SelectorUnit u in this.Units)
            {
                mode.Units.Add(u);
            }
            mode.KtypeId = this.KtypeId;
            mode.BtypeId = this.BtypeId;
            return mode;

        }
    }
}
