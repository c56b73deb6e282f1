/*
 * Holds configuration options as public fields so that ObjectHashMapper can copy them to and from
 * hash objects by field name. The string fields start empty and the int fields at -1. These
 * defaults stay in place whenever FromDic finds no key for a field, or finds a null or DBNull
 * value.
 */
namespace ValtaRia
{
    public class TcConfig : ValtaRia.ObjectHashMapper
    {

        #region Fields
        public bool isSearch;
        public bool IsTreeView;
        public bool vchTypePos;
        public bool isChooseOneTypeGetChildren;
        public bool isServerType;
        public bool isMult;
        public bool isDisplayStop;//是否显示停用值

        public string type = "";
        public int searchType = -1;
        public string searchString = "";
        public string kTypeId = "";
        public int ptypeStockType = -1;
        public string zTypeKtypeid = "";
        public string pTypeId = "";
        public int subjectType = -1;
        public int baseUnit = -1;//选择单位是哪个方式下的单位，在单位选择里用

        #endregion

    }
}
