/*
 * Builds ready-to-use grid Column objects through static factory methods, one per kind of column.
 * Each call creates a new column instance, fills in its caption or display fields, data field,
 * layout, read-only and visibility settings, and returns it typed as the Column base. Base-info
 * factories produce XWBaseInfoColumn objects tied to a type name and an id field. Several of them
 * derive the column's Alias from the first display caption through GetAlias or GetAliasP. Numeric
 * factories take their decimal scale either from DitDefInfo, read at build time, or from a fixed
 * number, and most of them bound input with fixed MaxValue and MinValue. No state is shared
 * between calls apart from two string constants, so the methods can be called in any order.
 */
using System;
using System.Linq;
using Galbenia.DorneLix.Script.Proxy;
using Carpa.Windows.Controls;
using System.Windows;
using Carpa.Grasp.ClientService.Proxy;
using PeldaRa;

namespace ValtaRia.Common
{
    /// <summary>
    /// 列构造器
    /// </summary>
    public class HHColumn
    {
        #region 基本信息
        /// <summary>
        /// Generic TypeName shared by columns that have no category of their own:
        /// CenDiscountColumn, UnitRateColumn, CentRateColumn, TotalSumColumn, FloatColumn and
        /// MaxDitColumn. It is also the default type for ExpressionNumberColumn. Changing it
        /// changes the TypeName of all of these at once.
        /// </summary>
        private const string TYPENAME = "typename";
        /// <summary>
        /// Sentinel default for the alias parameters of the base-info factories. GetAlias and
        /// GetAliasP compare alias against it with string equality, so any other value, including
        /// an empty string or null, counts as an explicit alias and is used as given. Only a caller
        /// that passes nothing, or passes this exact value, gets an alias derived from the
        /// captions.
        /// </summary>
        const string defaltStr = "*@#$%8";

        /// <summary>
        /// 单据类型
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column VchTypeColumn(string displayFields = "vfullname", string displayCaptions = "",
            string datafield = "vchtype", bool isVisible = true, bool isAllowExpand = true)
        {
            // This is the one base-info factory here that turns off base-info filtering,
            // distributing, grouping and collapse, and sets OnlyExpandVisible. Its TypeName is
            // "vtype" while the data field defaults to "vchtype", so the type name does not follow
            // the field prefix. The column takes no alias parameters, and Alias is left unset.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "vtype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            // Set explicitly to false, whereas the other base-info factories leave this flag at
            // whatever the column type starts with.
            _col.AllowBaseInfoFilter = false;
            _col.AllowDistributing = false;
            _col.AllowGrouping = false;
            _col.AllowCollapse = false;
            // Expansion is left to the caller, while the neighbouring grouping and collapse
            // options stay fixed off for this column.
            _col.AllowExpand = isAllowExpand;
            _col.Width = 80;
            _col.OnlyExpandVisible = true;
            return _col;
        }

        /// <summary>
        /// 基本信息列类型
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column BtypeColumn(string displayFields = "busercode,bfullname",
           string displayCaptions = "", string datafield = "btypeid", bool isVisible = true, bool isAllowExpand = true,
            string alias = defaltStr, bool notChangeLable = false)
        {
            // Template shared by the Btype, Etype, Mtype, Dtype, Ktype, Areatype and Mdtype
            // factories. Each makes a read-only XWBaseInfoColumn with a fixed TypeName, a
            // comma-separated DisplayFields list and an Alias worked out by GetAlias. For example,
            // displayCaptions "单位编号,单位全名" with alias left at its default gives Alias "单位". Passing
            // alias "" instead gives an empty Alias no matter what the captions say.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "btype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            // isAllowExpand defaults to true, so callers that omit it get an expandable column.
            _col.AllowExpand = isAllowExpand;
            _col.Width = 80;
            // Alias is derived after DisplayCaptions is assigned, but from the parameter value
            // rather than the property, so the order of these two lines does not affect the
            // result.
            _col.Alias = GetAlias(displayCaptions, alias);
            // Passed through unchanged. This factory does not read it itself.
            _col.NotChangeLable = notChangeLable;

            return _col;
        }
        /// <summary>
        /// Hidden-by-default shortcut for the payer/partner-style b column.
        /// </summary>
        public static Column BtypeColumnVis(bool isVisible = false)
        {
            // The arguments repeat BtypeColumn's own defaults, with only the visibility default
            // flipped to hidden. If BtypeColumn's defaults change, this call keeps the old values
            // because they are written out here.
            return HHColumn.BtypeColumn(@"busercode,bfullname", "", "btypeid", isVisible, true, defaltStr, false);
        }
        /// <summary>
        /// 仓库列
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column EtypeColumn(string displayFields = "eusercode,efullname",
          string displayCaptions = "", string datafield = "etypeid", bool isVisible = true, bool isAllowExpand = true,
            string alias = defaltStr, bool notChangeLable = false)
        {
            // Same construction as BtypeColumn with TypeName "etype" and e-prefixed fields. The
            // width is likewise 80, and the alias comes from GetAlias.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "etype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;
            _col.Width = 80;
            _col.Alias = GetAlias(displayCaptions, alias);
            _col.NotChangeLable = notChangeLable;

            return _col;
        }
        /// <summary>
        /// Hidden-by-default shortcut for the e column.
        /// </summary>
        public static Column EtypeColumnVis(bool isVisible = false)
        {
            // The arguments mirror EtypeColumn's defaults explicitly, so only isVisible differs
            // between this and a bare EtypeColumn() call.
            return HHColumn.EtypeColumn(@"eusercode,efullname", "", "etypeid", isVisible, true, defaltStr, false);
        }
        /// <summary>
        /// 部门列
        /// </summary> 
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column MtypeColumn(string displayFields = "musercode,mfullname",
           string displayCaptions = "", string datafield = "mtypeid", bool isVisible = true, bool isAllowExpand = true,
             string alias = defaltStr, bool notChangeLable = false)
        {
            // Follows the BtypeColumn pattern with TypeName "mtype", but sets no Width. The column
            // therefore keeps the width XWBaseInfoColumn starts with.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "mtype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;
            _col.Alias = GetAlias(displayCaptions, alias);
            _col.NotChangeLable = notChangeLable;

            return _col;
        }

        /// <summary>
        /// 配送区域列
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <param name="alias"></param>
        /// <param name="notChangeLable"></param>
        /// <returns></returns>
        public static Column DtypeColumn(string displayFields = "dusercode,dfullname",
          string displayCaptions = "", string datafield = "dtypeid", bool isVisible = true, bool isAllowExpand = true,
            string alias = defaltStr, bool notChangeLable = false)
        {
            // Follows the BtypeColumn pattern with TypeName "dtype" and a width of 100 instead of
            // 80.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "dtype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;
            _col.Width = 100;
            _col.Alias = GetAlias(displayCaptions, alias);
            _col.NotChangeLable = notChangeLable;

            return _col;
        }

        /// <summary>
        /// 配送区域列
        /// </summary>
        /// <param name="isVisible"></param>
        /// <returns></returns>
        public static Column DtypeColumnVis(bool isVisible = false)
        {
            // This shortcut builds its column through DtypeColumn, so the type name set on the
            // result is "dtype".
            return HHColumn.DtypeColumn(@"dusercode,dfullname", "", "dtypeid", isVisible, true, defaltStr, false);
        }
        /// <summary>
        /// 项目列
        /// </summary> 
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column PtypeColumn(string displayFields = "pusercode,pfullname",
          string displayCaptions = "", string datafield = "ptypeid", bool isVisible = true, bool isAllowExpand = true,
            string alias = defaltStr, bool notChangeLable = false)
        {
            // Same shape as the other alias-taking factories, except that the alias comes from
            // GetAliasP. GetAliasP drops an alias that would come out as "商品". No Width is set.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "ptype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;
            // With captions "商品编号,商品全名" the stripped first caption is "商品", so Alias becomes "".
            // With "项目编号,项目全名" it becomes "项目".
            _col.Alias = GetAliasP(displayCaptions, alias);
            _col.NotChangeLable = notChangeLable;

            return _col;
        }

        /// <summary>
        /// 摊位列
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column KtypeColumn(string displayFields = "kusercode,kfullname",
           string displayCaptions = "", string datafield = "ktypeid", bool isVisible = true, bool isAllowExpand = true,
             string alias = defaltStr, bool notChangeLable = false)
        {
            // Follows the BtypeColumn pattern with TypeName "ktype" and k-prefixed fields. It sets
            // no Width.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "ktype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;
            _col.Alias = GetAlias(displayCaptions, alias);
            _col.NotChangeLable = notChangeLable;

            return _col;
        }

        /// <summary>
        /// 摊位列
        /// </summary>
        /// <param name="isVisible"></param>
        /// <returns></returns>
        public static Column KtypeColumnVis(bool isVisible = false)
        {
            // This shortcut builds its column through KtypeColumn with the k-prefixed fields, so
            // the type name set on the result is "ktype".
            return HHColumn.KtypeColumn(@"kusercode,kfullname", "", "ktypeid", isVisible, true, defaltStr, false);
        }
        /// <summary>
        /// 地区列
        /// </summary> 
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column AreatypeColumn(string displayFields = "rusercode,rfullname",
           string displayCaptions = "", string datafield = "rtypeid", bool isVisible = true, bool isAllowExpand = true,
             string alias = defaltStr, bool notChangeLable = false)
        {
            // The method name says Area, but the TypeName and the default fields use the "r"
            // prefix: "rtype", "rtypeid", "rusercode" and "rfullname". Anything matching on type
            // name must use "rtype". Width is 80, and the alias comes from GetAlias.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "rtype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;
            _col.Width =80;
            _col.Alias = GetAlias(displayCaptions, alias);
            _col.NotChangeLable = notChangeLable;

            return _col;
        }

        /// <summary>
        /// 区域岗位列
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <param name="alias"></param>
        /// <param name="notChangeLable"></param>
        /// <returns></returns>
        public static Column MdtypeColumn(string displayFields = "mdusercode,mdfullname",
           string displayCaptions = "", string datafield = "mdtypeid", bool isVisible = true, bool isAllowExpand = true,
             string alias = defaltStr, bool notChangeLable = false)
        {
            // Uses the two-letter "md" prefix for TypeName and all default fields. It sets no
            // Width, and the alias comes from GetAlias.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "mdtype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;
            _col.Alias = GetAlias(displayCaptions, alias);
            _col.NotChangeLable = notChangeLable;

            return _col;
        }

        /// <summary>
        /// 员工列
        /// </summary> 
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column ZtypeColumn(string displayFields = "zusercode,zfullname",
           string displayCaptions = "", string datafield = "ztypeid", bool isVisible = true, bool isAllowExpand = true)
        {
            // From here through FDUtypeColumn, the base-info factories take no alias or
            // notChangeLable parameters and set neither Alias nor Width. Each column carries only
            // its TypeName, data field, display fields and captions, read-only, visibility and
            // expand settings.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "ztype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;

            return _col;
        }
        /// <summary>
        ///  客户类型列
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column CtypeColumn(string displayFields = "cusercode,cfullname",
          string displayCaptions = "", string datafield = "ctypeid", bool isVisible = true, bool isAllowExpand = true)
        {
            // Same minimal base-info shape as ZtypeColumn, with TypeName "ctype" and c-prefixed
            // default fields.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "ctype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;

            return _col;
        }
        /// <summary>
        ///  账号列
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column AtypeColumn(string displayFields = "ausercode,afullname",
          string displayCaptions = "", string datafield = "atypeid", bool isVisible = true, bool isAllowExpand = true)
        {
            // Same minimal base-info shape, with TypeName "atype" and a-prefixed default fields.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "atype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;

            return _col;
        }

        /// <summary>
        ///  货品类型列
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column FtypeColumn(string displayFields = "fusercode,ffullname",
          string displayCaptions = "", string datafield = "ftypeid", bool isVisible = true, bool isAllowExpand = true)
        {
            // Same minimal base-info shape, with TypeName "ftype" and f-prefixed default fields.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "ftype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;

            return _col;
        }

        /// <summary>
        ///  货品基本分类类型列
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column FMtypeColumn(string displayFields = "fmusercode,fmfullname",
          string displayCaptions = "", string datafield = "fmtypeid", bool isVisible = true, bool isAllowExpand = true)
        {
            // Same minimal shape with the two-letter "fm" prefix. Its TypeName "fmtype" is
            // distinct from "ftype", so the two are separate categories.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "fmtype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;

            return _col;
        }

        /// <summary>
        /// 小票类别类型列
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column StypeColumn(string displayFields = "susercode,sfullname",
          string displayCaptions = "", string datafield = "stypeid", bool isVisible = true, bool isAllowExpand = true)
        {
            // Same minimal base-info shape, with TypeName "stype" and s-prefixed default fields.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "stype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;

            return _col;
        }

        /// <summary>
        ///  包装类型列
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column ZCtypeColumn(string displayFields = "zcusercode,zcfullname,platenumber",
          string displayCaptions = "", string datafield = "zctypeid", bool isVisible = true, bool isAllowExpand = true)
        {
            // The default DisplayFields lists three fields, with "platenumber" after the user code
            // and full name. Any DisplayCaptions passed should line up with all three.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "zctype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;

            return _col;
        }
        /// <summary>
        /// 固定物项类型列
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column FDtypeColumn(string displayFields = "fdusercode,fdfullname",
          string displayCaptions = "", string datafield = "fixedtypeid", bool isVisible = true, bool isAllowExpand = true)
        {
            // TypeName is "fdtype", but the default data field is "fixedtypeid" rather than a
            // prefix-based name. Callers binding to a row must use that field name.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "fdtype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;

            return _col;
        }

        /// <summary>
        /// 变动类型列
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column FDCtypeColumn(string displayFields = "fdcusercode,fdcfullname",
          string displayCaptions = "", string datafield = "fixedchangetypeid", bool isVisible = true, bool isAllowExpand = true)
        {
            // The default data field "fixedchangetypeid" does not follow the "fdc" prefix used by
            // TypeName and DisplayFields.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "fdctype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;

            return _col;
        }

        /// <summary>
        /// 用途类型列
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column FDUtypeColumn(string displayFields = "fduusercode,fdufullname",
          string displayCaptions = "", string datafield = "fixeduseofid", bool isVisible = true, bool isAllowExpand = true)
        {
            // The default data field "fixeduseofid" does not follow the "fdu" prefix used by
            // TypeName "fdutype".
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "fdutype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;

            return _col;
        }
        /// <summary>
        ///  拉线类型列
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column LXtypeColumn(string displayFields = "lxusercode,lxfullname",
          string displayCaptions = "", string datafield = "lxtypeid", bool isVisible = true, bool isAllowExpand = true)
        {
            // Minimal base-info shape plus a fixed width of 105, which LXtype, PPtype, KWtype,
            // XJtype and SLtype all share.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "lxtype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;
            _col.Width = 105;

            return _col;
        }

        /// <summary>
        ///  整件类型列
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column PPtypeColumn(string displayFields = "ppusercode,ppfullname",
          string displayCaptions = "", string datafield = "pptypeid", bool isVisible = true, bool isAllowExpand = true)
        {
            // Same as LXtypeColumn apart from the "pp" TypeName and fields, including the width of
            // 105.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "pptype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;
            _col.Width = 105;
            return _col;
        }

        /// <summary>
        ///  温度类型列
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <returns></returns>
        public static Column KWtypeColumn(string displayFields = "kwusercode,kwfullname",
          string displayCaptions = "", string datafield = "kwtypeid", bool isVisible = true, bool isAllowExpand = true,
            bool isAllowDistributing = false, bool isAllowGrouping = false, bool isAllowCollapse = false)
        {
            // Unlike the other base-info factories, this one exposes distributing, grouping and
            // collapse as parameters. All three default to false and are always assigned, so a
            // default call sets them to false explicitly.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "kwtype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;
            _col.AllowDistributing = isAllowDistributing;
            _col.AllowGrouping = isAllowGrouping;
            _col.AllowCollapse = isAllowCollapse;
            _col.Width = 105;

            return _col;
        }

        /// <summary>
        ///  加减项类型列
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <param name="isAllowDistributing"></param>
        /// <param name="isAllowGrouping"></param>
        /// <param name="isAllowCollapse"></param>
        /// <returns></returns>
        public static Column XJtypeColumn(string displayFields = "xjfullname",
          string displayCaptions = "", string datafield = "xjtypeid", bool isVisible = true, bool isAllowExpand = true,
            bool isAllowDistributing = false, bool isAllowGrouping = false, bool isAllowCollapse = false)
        {
            // The default DisplayFields holds only "xjfullname", with no user-code field, so any
            // DisplayCaptions given should name a single field. Distributing, grouping and
            // collapse are parameters defaulting to false, as in KWtypeColumn.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "xjtype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;
            _col.AllowDistributing = isAllowDistributing;
            _col.AllowGrouping = isAllowGrouping;
            _col.AllowCollapse = isAllowCollapse;
            _col.Width = 105;

            return _col;
        }

        /// <summary>
        ///  货位类型列
        /// </summary>
        /// <param name="displayFields"></param>
        /// <param name="displayCaptions"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowExpand"></param>
        /// <param name="isAllowDistributing"></param>
        /// <param name="isAllowGrouping"></param>
        /// <param name="isAllowCollapse"></param>
        /// <returns></returns>
        public static Column SLtypeColumn(string displayFields = "slusercode,slfullname",
          string displayCaptions = "", string datafield = "sltypeid", bool isVisible = true, bool isAllowExpand = true,
            bool isAllowDistributing = false, bool isAllowGrouping = false, bool isAllowCollapse = false)
        {
            // Same parameter set and width as KWtypeColumn, with TypeName "sltype".
            // SelectSLtypeColumnName and SelectSLtypeColumnUserCode use the same type name for
            // their selector columns.
            XWBaseInfoColumn _col = new XWBaseInfoColumn();
            _col.TypeName = "sltype";
            _col.DataField = datafield;
            _col.DisplayFields = displayFields;
            _col.DisplayCaptions = displayCaptions;
            _col.IsReadOnly = true;
            _col.IsVisible = isVisible;
            _col.AllowExpand = isAllowExpand;
            _col.AllowDistributing = isAllowDistributing;
            _col.AllowGrouping = isAllowGrouping;
            _col.AllowCollapse = isAllowCollapse;
            _col.Width = 105;

            return _col;
        }



        #endregion

        #region 数量
        /// <summary>
        /// 数量列(基础信息表数量为数量、无选择)
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column QtyColumn(string caption = "数量", string datafield = "qty", bool isVisible = true, bool isReadOnly = true)
        {
            // DecimalScale is read from DitDefInfo.DitQty when this method runs. A column already
            // built keeps the scale it got, and later changes to the setting affect only columns
            // built afterwards. Values are bounded to ±1,000,000,000.
            XWNumberColumn _col = new XWNumberColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = DitDefInfo.DitQty;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.Width = 100;
            _col.MaxValue = Convert.ToDecimal(1000000000);
            _col.MinValue = Convert.ToDecimal(-1000000000);
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            // AllowDisplayNumberFormat is turned on here, while GraspQtyColumn does not set it.
            _col.AllowDisplayNumberFormat = true;
            // TypeName "qty" is shared with GraspQtyColumn, BillQtyColumn and both ReportPGholQty
            // columns, so code that groups columns by type name treats them alike.
            _col.TypeName = "qty";

            return _col;
        }

        /// <summary>
        /// 数量列(汇总、无选择)(用month)
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column GraspQtyColumn(string caption = "数量", string datafield = "qty", bool isVisible = true, bool isReadOnly = true)
        {
            // Differs from QtyColumn by using GraspExpressionTextColumn with a Sum summary and
            // width 120. It does not set AllowDisplayNumberFormat. Scale and the ±1,000,000,000
            // bounds match QtyColumn.
            GraspExpressionTextColumn _col = new GraspExpressionTextColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = DitDefInfo.DitQty;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.SummaryKind = ColumnSummaryKind.Sum;
            _col.Width = 120;
            _col.MaxValue = Convert.ToDecimal(1000000000);
            _col.MinValue = Convert.ToDecimal(-1000000000);
            _col.TypeName = "qty";
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;

            return _col;
        }
        #endregion

        #region 价格
        /// <summary>
        /// 价格列(基础信息表数量为价格、无选择)
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column PriceColumn(string caption = "单价", string datafield = "price", bool isVisible = true, bool isReadOnly = true)
        {
            // Uses DitDefInfo.DitPrice for the scale, read at build time, with the same
            // ±1,000,000,000 bounds as the quantity columns. It is left-aligned, read-only by
            // default, and has no summary.
            XWNumberColumn _col = new XWNumberColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = DitDefInfo.DitPrice;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.Width = 100;
            _col.MaxValue = Convert.ToDecimal(1000000000);
            _col.MinValue = Convert.ToDecimal(-1000000000);
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.AllowDisplayNumberFormat = true;
            _col.TypeName = "price";

            return _col;
        }

        /// <summary>
        /// 含税单价列(基础信息表数量为价格、无选择)
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column TaxPriceColumn(string caption = "含税单价", string datafield = "taxprice", bool isVisible = true, bool isReadOnly = true)
        {
            // The same settings as PriceColumn, including DitPrice scale, apart from width 120 and
            // TypeName "taxprice".
            XWNumberColumn _col = new XWNumberColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = DitDefInfo.DitPrice;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.Width = 120;
            _col.MaxValue = Convert.ToDecimal(1000000000);
            _col.MinValue = Convert.ToDecimal(-1000000000);
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.AllowDisplayNumberFormat =true;
            _col.TypeName = "taxprice";

            return _col;
        }
        #endregion

        #region 整数
        /// <summary>
        /// 非负数
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column NoNegativeNumColumn(string caption = "数字", string datafield = "number", bool isVisible = true, bool isReadOnly = true)
        {
            // Unlike the quantity and price columns, DecimalScale is a fixed 2 rather than a
            // DitDefInfo value. MinValue is 0, so negatives are rejected while the upper bound
            // stays 1,000,000,000. Sorting is turned off, and no TypeName is set.
            XWNumberColumn _col = new XWNumberColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.Width = 120;
            _col.DecimalScale= 2;
            _col.MaxValue = Convert.ToDecimal(1000000000);
            _col.MinValue = Convert.ToDecimal(0);
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.AllowDisplayNumberFormat = true;

            _col.AllowSort = false;

            return _col;
        }
        #endregion

        #region 数字
        /// <summary>
        /// 代突出、分录号等带附件为单数字类型
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column NumberColumn(string caption = "数字", string datafield = "number", bool isVisible = true, bool isReadOnly = true)
        {
            // Sets no DecimalScale, MaxValue, MinValue or TypeName. Scale and range are whatever
            // XWNumberColumn starts with. The text is right-aligned, unlike the left-aligned
            // quantity and price columns.
            XWNumberColumn _col = new XWNumberColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.TextAlign = HorizontalAlignment.Right;
            _col.Width = 120;
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.AllowDisplayNumberFormat = true;

            return _col;
        }
        #endregion

        #region 总额
        /// <summary>
        /// 总额列(基础信息表数量为价格、无选择)
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column TotalColumn(string caption = "金额", string datafield = "total", bool isVisible = true, bool isReadOnly = true)
        {
            // Uses DitDefInfo.DitTotal for the scale and right alignment, with ±1,000,000,000
            // bounds. It sets no SummaryKind; BillTotalColumn is the variant that sums.
            XWNumberColumn _col = new XWNumberColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = DitDefInfo.DitTotal;
            _col.TextAlign = HorizontalAlignment.Right;
            _col.Width = 100;
            _col.MaxValue = Convert.ToDecimal(1000000000);
            _col.MinValue = Convert.ToDecimal(-1000000000);
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.AllowDisplayNumberFormat = true;
            _col.TypeName = "total";

            return _col;
        }
        #endregion

        #region 折扣
        /// <summary>
        /// 折扣列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column DiscountColumn(string caption = "折扣", string datafield = "discount", bool isVisible = true, bool isReadOnly = true)
        {
            // Values are limited to the range 0 to 10, with DitDefInfo.DitDiscount decimal places
            // and TypeName "discount".
            XWNumberColumn _col = new XWNumberColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = DitDefInfo.DitDiscount;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.Width = 100;
            _col.MaxValue = Convert.ToDecimal(10);
            _col.MinValue = Convert.ToDecimal(0);
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.AllowDisplayNumberFormat = true;
            _col.TypeName = "discount";
            return _col;
        }

        /// <summary>
        /// 折扣*100列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column CenDiscountColumn(string caption = "折扣*100", string datafield = "discount", bool isVisible = true, bool isReadOnly = true)
        {
            // The values are the discount multiplied by 100, so two fewer decimal places are
            // needed, floored at zero. For example, DitDiscount 4 gives 2. DitDiscount 2 gives 0,
            // and DitDiscount 1 gives 0 too because 1 - 2 is not above zero.
            int datRate = DitDefInfo.DitDiscount - 2 > 0 ? DitDefInfo.DitDiscount - 2 : 0;

            XWNumberColumn _col = new XWNumberColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = datRate;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.Width = 50;
            // This is 100 times DiscountColumn's upper bound of 10, matching the scaled values.
            _col.MaxValue = Convert.ToDecimal(1000);
            _col.MinValue = Convert.ToDecimal(0);
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.AllowDisplayNumberFormat = true;
            // Gets the generic TYPENAME rather than "discount", so it is not grouped with
            // DiscountColumn and BillDiscountColumn by type name.
            _col.TypeName = TYPENAME;
            return _col;
        }

        #endregion

        #region 税率

        /// <summary>
        /// 税率列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column TaxRateColumn(string caption = "税率", string datafield = "tax", bool isVisible = true, bool isReadOnly = true)
        {

            // Bounded 0 to 100 with DitDefInfo.DitTax decimal places. It is narrow at width 50 and
            // carries TypeName "tax".
            XWNumberColumn _col = new XWNumberColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = DitDefInfo.DitTax;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.Width = 50;
            _col.MaxValue = Convert.ToDecimal(100);
            _col.MinValue = Convert.ToDecimal(0);
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.AllowDisplayNumberFormat = true;
            _col.TypeName = "tax";

            return _col;
        }

        #endregion

        #region 单位关系
        /// <summary>
        /// 单位关系列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column UnitRateColumn(string caption = "单位关系", string datafield = "unitrate", bool isVisible = true, bool isReadOnly = true)
        {
            // Uses DitDefInfo.DitUnitRate for the scale, with bounds 0 to 100. It carries the
            // generic TYPENAME.
            XWNumberColumn _col = new XWNumberColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = DitDefInfo.DitUnitRate;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.Width = 95;
            _col.MaxValue = Convert.ToDecimal(100);
            _col.MinValue = Convert.ToDecimal(0);
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.AllowDisplayNumberFormat = true;
            _col.TypeName = TYPENAME;

            return _col;
        }

        #endregion

        #region 比率
        /// <summary>
        /// 比率列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column CentRateColumn(string caption = "比率(%)", string datafield = "", bool isVisible = true, bool isReadOnly = true)
        {
            // The datafield defaults to an empty string, so a call that omits it leaves DataField
            // empty. Scale comes from DitDefInfo.DitcentRate, bounds are 0 to 100, and the text is
            // right-aligned.
            XWNumberColumn _col = new XWNumberColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = DitDefInfo.DitcentRate;
            _col.TextAlign = HorizontalAlignment.Right;
            _col.Width = 90;
            _col.MaxValue = Convert.ToDecimal(100);
            _col.MinValue = Convert.ToDecimal(0);
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.AllowDisplayNumberFormat = true;
            _col.TypeName = TYPENAME;

            return _col;
        }
        #endregion

        #region 文本

        /// <summary>
        /// 备注列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column MemoColumn(string caption = "单据备注", string datafield = "", bool isVisible = true, bool isReadOnly = true)
        {
            // A TextColumn fixed at MaxLength 100 and width 256. MemoColumnWithLength is the same
            // with a caller-chosen length. The default datafield is empty.
            TextColumn _col = new TextColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.Width = 256;
            _col.MaxLength = 100;
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;

            return _col;
        }

        /// <summary>
        /// 备注列可输入文本长度
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column MemoColumnWithLength(string caption = "单据备注", string datafield = "", bool isVisible = true, bool isReadOnly = true, int maxLength = 100)
        {
            // With its defaults this builds the same column as MemoColumn. Only maxLength differs,
            // and it is passed straight through to MaxLength.
            TextColumn _col = new TextColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.Width = 256;
            _col.MaxLength = maxLength;
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;

            return _col;
        }

        /// <summary>
        /// 整数列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column IntColumn(string caption = "整数", string datafield = "", bool isVisible = true, bool isReadOnly = true)
        {
            // Combines DecimalScale 0 with NumberType.Integer and sets no MaxValue or MinValue. It
            // carries TypeName "integer", which no other factory here uses.
            XWNumberColumn _col = new XWNumberColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = 0;
            _col.NumberType = NumberType.Integer;
            _col.Width = 80;
            _col.IsReadOnly = isReadOnly;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.AllowDisplayNumberFormat = true;
            _col.TypeName = "integer";

            return _col;
        }

        /// <summary>
        /// 整数列(有合计)
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column TotalSumColumn(string caption = "", string datafield = "", bool isVisible = true, bool isReadOnly = true)
        {
            // Despite the integer wording in its summary, the code uses DecimalScale 2. It adds a
            // Sum summary and the generic TYPENAME. Caption and datafield both default to empty
            // strings.
            XWNumberColumn _col = new XWNumberColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = 2;
            _col.SummaryKind = ColumnSummaryKind.Sum;
            _col.Width = 100;
            _col.IsReadOnly = isReadOnly;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.AllowDisplayNumberFormat = true;
            _col.TypeName = TYPENAME;

            return _col;
        }

        /// <summary>
        /// Uses NumberType.FloatPoint and sets no DecimalScale or bounds, so precision and range
        /// come from XWNumberColumn itself. It carries the generic TYPENAME.
        /// </summary>
        public static Column FloatColumn(string caption = "小数", string datafield = "", bool isVisible = true, bool isReadOnly = true)
        {
            XWNumberColumn _col = new XWNumberColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.NumberType = NumberType.FloatPoint;
            _col.Width = 100;
            _col.IsReadOnly = isReadOnly;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.AllowDisplayNumberFormat = true;
            _col.TypeName = TYPENAME;

            return _col;
        }

        /// <summary>
        /// Hidden-by-default shortcut for FloatColumn.
        /// </summary>
        public static Column FloatColumnVis(string datafield = "", bool isVisible = false, bool isReadOnly = true)
        {
            // The datafield is passed as both caption and data field, so the header shows the raw
            // field name.
            return HHColumn.FloatColumn(datafield, datafield, isVisible, isReadOnly);
        }

        /// <summary>
        /// 日期列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column DateColumn(string caption = "日期", string datafield = "", bool isVisible = true, bool isReadOnly = true)
        {
            // Bounds the date with fixed earliest and latest values parsed from literal strings by
            // Convert.ToDateTime each time the column is built. BillUsefulEndDateColumn uses the
            // same bounds.
            DateColumn _col = new DateColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.Width = 80;
            _col.IsReadOnly = isReadOnly;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.IsVisible = isVisible;
            _col.MaxValue = Convert.ToDateTime("2500-12-31");
            _col.MinValue = Convert.ToDateTime("1900-01-01");

            return _col;
        }

        /// <summary>
        /// 日期时间列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column DateTimeColumn(string caption = "日期时间", string datafield = "", bool isVisible = true, bool isReadOnly = true)
        {
            // Unlike DateColumn, this sets no MaxValue or MinValue, so the date-time range is left
            // to DateTimeColumn itself.
            DateTimeColumn _col = new DateTimeColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.Width = 80;
            _col.IsReadOnly = isReadOnly;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.IsVisible = isVisible;

            return _col;
        }

        /// <summary>
        /// 文本列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <param name="textAlign"></param>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        public static Column TextColumn(string caption, string datafield, bool isVisible = true,
            bool isReadOnly = true, System.Windows.HorizontalAlignment textAlign = HorizontalAlignment.Left, int maxLength = 0)
        {
            // Caption and datafield have no defaults and must be supplied. The maxLength default
            // of 0 is assigned to MaxLength as is.
            TextColumn _col = new TextColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.Width = 120;
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.TextAlign = textAlign;
            _col.MaxLength = maxLength;

            return _col;
        }

        /// <summary>
        /// Builds a month-date column with the same fixed bounds as DateColumn.
        /// </summary>
        public static Column BillUsefulEndDateColumn(string caption = "有效期至", string datafield = "usefulenddate", bool isVisible = true, bool isReadOnly = true)
        {
            // The concrete GraspMouthDateColumn is configured through its own variable and then
            // assigned to the Column-typed variable, so its specific properties can be set before
            // the method returns the base type.
            Column _col;
            GraspMouthDateColumn _col1 = new GraspMouthDateColumn();
            _col1.Caption = caption;
            _col1.DataField = datafield;
            _col1.Width = 120;
            _col1.IsReadOnly = isReadOnly;
            _col1.IsVisible = isVisible;
            _col1.MaxValue = Convert.ToDateTime("2500-12-31");
            _col1.MinValue = Convert.ToDateTime("1900-01-01");
            _col = _col1;

            return _col;
        }

        /// <summary>
        /// 其他列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column DsfColumn(string caption, string datafield, bool isVisible = true, bool isReadOnly = true)
        {
            // A plain TextColumn with width 120 that sets neither TextAlign nor MaxLength, unlike
            // TextColumn. Caption and datafield are required.
            TextColumn _col = new TextColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.Width = 120;
            _col.IsVisible = isVisible;
            _col.IsReadOnly = isReadOnly;
            return _col;
        }

        /// <summary>
        /// Hidden-by-default shortcut for the TextColumn factory.
        /// </summary>
        public static Column TextColumnVis(string datafield, bool isVisible = false, bool isReadOnly = true)
        {
            // The datafield is also used as the caption, with left alignment and maxLength 0. This
            // matches TextColumn's own defaults for those two.
            return HHColumn.TextColumn(datafield, datafield, isVisible, isReadOnly, HorizontalAlignment.Left, 0);
        }

        /// <summary>
        /// 表达式列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="expression">占位符后字符需以下列命名方式命名，前置"{"后置"}"。eg:{total}*{tax}；{total}/({tax}+1.0)</param>
        /// <param name="decimalScale"></param>
        /// <param name="type">应将{}中的字段名称做为列而非后面无意义的自定义字符</param>
        /// <param name="isVisible"></param>
        /// <param name="allowSummary"></param>
        /// <param name="isReadOnly"></param> 
        /// <param name="align"></param>
        /// <returns></returns>
        public static Column ExpressionNumberColumn(string caption, string datafield, string expression,
            int decimalScale, string type = TYPENAME, bool isVisible = true, bool allowSummary = false, bool isReadOnly = true, HorizontalAlignment align = HorizontalAlignment.Left)
        {
            // The expression string is stored unchanged. Fields go inside braces, as in
            // {total}*{tax}, and this method neither parses nor checks it. Summary is controlled
            // by the AllowSummary flag rather than a SummaryKind. The scale comes only from
            // decimalScale, with no DitDefInfo lookup and no bounds.
            XWExpressionNumberColumn _col = new XWExpressionNumberColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = decimalScale;
            _col.Expression = expression;
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.AllowSummary = allowSummary;
            _col.DisplayEmptyForZero = true;
            _col.TextAlign = align;
            _col.AllowDisplayNumberFormat = true;
            _col.TypeName = type;
            _col.Width = 120;

            return _col;
        }
        #endregion

        #region 选项
        /// <summary>
        /// 选择列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column MultSelectColumn(bool showHeaderCheckBox = false, string caption = "", string datafield = "selected",
          bool isVisible = true, bool isReadOnly = false)
        {
            // showHeaderCheckBox is the first parameter, before caption and datafield. Positional
            // calls therefore use a different order from the other factories. isReadOnly defaults
            // to false, so the checkbox column is editable unless the caller says otherwise.
            MultiSelectColumn _col = new MultiSelectColumn();
            _col.ShowHeaderCheckBox = showHeaderCheckBox;
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.IsVisible = isVisible;
            _col.IsReadOnly = isReadOnly;
            _col.Width = 60;

            return _col;
        }

        /// <summary>
        /// 布尔类型列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column BoolColumn(string caption, string datafield, string truetext = "", string falsetext = "", bool isVisible = true, bool isReadOnly = true)
        {
            // The true and false texts default to empty strings and are assigned as given. Caption
            // and datafield must be supplied.
            GraspBoolColumn _col = new GraspBoolColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.Width = 100;
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.TrueDisplayText = truetext;
            _col.FalseDisplayText = falsetext;

            return _col;
        }

        #endregion




        #region 单据
        /// <summary>
        /// 单据中金额列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column BillTotalColumn(string caption = "金额", string datafield = "total", bool isVisible = true, bool isReadOnly = false)
        {
            // Unlike TotalColumn, this is editable by default, adds a Sum summary, and sets
            // isEmptyReturnZero. It uses GraspExpressionTextColumn with DitDefInfo.DitTotal scale
            // and ±1,000,000,000 bounds.
            GraspExpressionTextColumn _col = new GraspExpressionTextColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = DitDefInfo.DitTotal;
            _col.TextAlign = HorizontalAlignment.Right;
            _col.SummaryKind = ColumnSummaryKind.Sum;
            _col.TypeName = "total";

            _col.Width = 100;
            _col.MaxValue = Convert.ToDecimal(1000000000);
            _col.MinValue = Convert.ToDecimal(-1000000000);
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.isEmptyReturnZero = true;

            return _col;
        }

        /// <summary>
        /// 单据中价格列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column BillPriceColumn(string caption = "单价", string datafield = "price", bool isVisible = true, bool isReadOnly = false)
        {
            // Editable by default with isEmptyReturnZero set, DitDefInfo.DitPrice scale and
            // TypeName "price". Unlike BillTotalColumn and BillQtyColumn, it sets no SummaryKind.
            GraspExpressionTextColumn _col = new GraspExpressionTextColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = DitDefInfo.DitPrice;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.TypeName = "price";

            _col.Width = 100;
            _col.MaxValue = Convert.ToDecimal(1000000000);
            _col.MinValue = Convert.ToDecimal(-1000000000);
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.isEmptyReturnZero = true;

            return _col;
        }

        /// <summary>
        /// 单据中总金额列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column BillAcTotalColumn(string caption = "金额", string datafield = "total", bool isVisible = true, bool isReadOnly = true)
        {
            // Read-only by default, unlike BillTotalColumn. It carries TypeName "account" and
            // NumberFormat FloatPoint, otherwise with the same scale, bounds and Sum summary as
            // BillTotalColumn.
            GraspExpressionTextColumn _col = new GraspExpressionTextColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = DitDefInfo.DitTotal;
            _col.TextAlign = HorizontalAlignment.Right;
            _col.SummaryKind = ColumnSummaryKind.Sum;
            _col.TypeName = "account";
            _col.Width = 100;
            _col.MaxValue = Convert.ToDecimal(1000000000);
            _col.MinValue = Convert.ToDecimal(-1000000000);
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.isEmptyReturnZero = true;
            _col.NumberFormat = XWNumberFormat.FloatPoint;

            return _col;
        }

        /// <summary>
        /// 单据中数量列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column BillQtyColumn(string caption = "数量", string datafield = "qty", bool isVisible = true, bool isReadOnly = false)
        {
            // Editable, summed, bounded quantity column for documents. Scale comes from
            // DitDefInfo.DitQty, and isEmptyReturnZero is set like the other Bill columns.
            GraspExpressionTextColumn _col = new GraspExpressionTextColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = DitDefInfo.DitQty;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.SummaryKind = ColumnSummaryKind.Sum;

            _col.Width = 100;
            _col.MaxValue = Convert.ToDecimal(1000000000);
            _col.MinValue = Convert.ToDecimal(-1000000000);
            _col.TypeName = "qty";
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.isEmptyReturnZero = true;

            return _col;
        }

        /// <summary>
        /// 单据中折扣列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column BillDiscountColumn(string caption = "折扣", string datafield = "discount", bool isVisible = true, bool isReadOnly = false)
        {
            // Same 0 to 10 bounds and DitDiscount scale as DiscountColumn, but it is editable by
            // default, width 80, and sets isEmptyReturnZero.
            GraspExpressionTextColumn _col = new GraspExpressionTextColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = DitDefInfo.DitDiscount;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.TypeName = "discount";
            _col.Width = 80;
            _col.MaxValue = Convert.ToDecimal(10);
            _col.MinValue = Convert.ToDecimal(0);
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.isEmptyReturnZero = true;

            return _col;
        }


        /// <summary>
        /// 单据中的比率列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column BillCentRateColumn(string caption = "比率(%)", string datafield = "", bool isVisible = true, bool isReadOnly = true)
        {
            // Mirrors CentRateColumn, with DitcentRate scale, 0 to 100 bounds and right alignment,
            // on a GraspExpressionTextColumn that also sets isEmptyReturnZero. This Bill column
            // stays read-only by default.
            GraspExpressionTextColumn _col = new GraspExpressionTextColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = DitDefInfo.DitcentRate;
            _col.TextAlign = HorizontalAlignment.Right;
            _col.Width = 80;
            _col.MaxValue = Convert.ToDecimal(100);
            _col.MinValue = Convert.ToDecimal(0);
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.AllowDisplayNumberFormat = true;
            _col.isEmptyReturnZero = true;

            return _col;
        }
        #endregion

        /// <summary>
        /// 小数位数列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column MaxDitColumn(string caption = "小数", string datafield = "maxdit", bool isVisible = true, bool isReadOnly = true)
        {
            // Fixes DecimalDigits and DecimalScale at 8 with DecimalPrecision 18, rather than
            // reading a DitDefInfo value. Values are bounded 0 to 100.
            XWNumberColumn _col = new XWNumberColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalDigits = 8;
            _col.DecimalPrecision = 18;
            _col.DecimalScale = 8;
            _col.TextAlign = HorizontalAlignment.Right;
            _col.Width = 95;
            _col.MaxValue = Convert.ToDecimal(100);
            _col.MinValue = Convert.ToDecimal(0);
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.AllowDisplayNumberFormat = true;
            _col.TypeName = TYPENAME;

            return _col;
        }

        /// <summary>
        /// 通用账簿模板总额列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column AcTotalColumn(string caption = "金额", string datafield = "total", bool isVisible = true, bool isReadOnly = true)
        {
            // Unlike BillAcTotalColumn, which it otherwise resembles with TypeName "account" and
            // FloatPoint format, the scale is a fixed 2 rather than DitDefInfo.DitTotal. It sets
            // no summary.
            XWNumberColumn _col = new XWNumberColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = 2;
            _col.TextAlign = HorizontalAlignment.Right;
            _col.Width = 120;
            _col.MaxValue = Convert.ToDecimal(1000000000);
            _col.MinValue = Convert.ToDecimal(-1000000000);
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.AllowDisplayNumberFormat = true;
            _col.NumberFormat = XWNumberFormat.FloatPoint;
            _col.TypeName = "account";

            return _col;
        }

        #region 报表专用列
        /// <summary>
        /// 整件数量列(带合计)
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column ReportPGholQtyColumn(string caption = "整件数量", string datafield = "pgholqty", bool isVisible = true, bool isReadOnly = true)
        {
            // An integer column with scale 0 and no summary or bounds, carrying TypeName "qty".
            // ReportPGholQtyWithSummaryKindColumn is the same plus a Sum summary.
            XWNumberColumn _col = new XWNumberColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = 0;
            _col.NumberType = NumberType.Integer;
            _col.Width = 80;
            _col.IsReadOnly = isReadOnly;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.AllowDisplayNumberFormat = true;
            _col.TypeName = "qty";
            return _col;
        }

        /// <summary>
        ///  整件数量列带汇总
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column ReportPGholQtyWithSummaryKindColumn(string caption = "整件数量", string datafield = "pgholqty", bool isVisible = true, bool isReadOnly = true)
        {
            // Identical to ReportPGholQtyColumn except for the Sum summary.
            XWNumberColumn _col = new XWNumberColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.DecimalScale = 0;
            _col.NumberType = NumberType.Integer;
            _col.SummaryKind = ColumnSummaryKind.Sum;
            _col.Width = 80;
            _col.IsReadOnly = isReadOnly;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.AllowDisplayNumberFormat = true;
            _col.TypeName = "qty";
            return _col;
        }

        /// <summary>
        /// 明细码专用列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column ReportPGManCodeColumn(string caption = "明细码", string datafield = "pgdetail", bool isVisible = true, bool isReadOnly = true)
        {
            // Uses GraspDetailCodeColumn with GridColumnNum 5 and MxmType "input", both passed
            // through to that column type. Sorting is turned off, and the width is 180.
            GraspDetailCodeColumn _col = new GraspDetailCodeColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.Width = 180;
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.GridColumnNum = 5;
            _col.MxmType = "input";
            _col.AllowSort = false;

            return _col;
        }

        /// <summary>
        /// 总件数列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column ReportPGholInQtyColumn(string caption = "总件数", string datafield = "pgholinqty", bool isVisible = true, bool isReadOnly = false)
        {
            // NumberType.Fixed with no DecimalScale, bounded 0 to 1,000,000,000. It is editable by
            // default. MinValue is assigned last, but since each line sets an independent
            // property, the order does not change the result.
            GraspExpressionTextColumn _col = new GraspExpressionTextColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.Width = 100;
            _col.MaxValue = Convert.ToDecimal(1000000000);
            _col.NumberType = NumberType.Fixed;
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.MinValue = Convert.ToDecimal(0);

            return _col;
        }

        /// <summary>
        /// 总件数列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column ReportPGholInQtyWithSummaryKindColumn(string caption = "总件数", string datafield = "pgholinqty", bool isVisible = true, bool isReadOnly = false)
        {
            // Same as ReportPGholInQtyColumn plus a Sum summary.
            GraspExpressionTextColumn _col = new GraspExpressionTextColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.SummaryKind = ColumnSummaryKind.Sum;
            _col.Width = 100;
            _col.MaxValue = Convert.ToDecimal(1000000000);
            _col.NumberType = NumberType.Fixed;
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.MinValue = Convert.ToDecimal(0);

            return _col;
        }

        /// <summary>
        /// 盘点总件数(带合计)
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column ReportCheckPGholInQtyColumn(string caption = "盘点总件数", string datafield = "pgholinqty", bool isVisible = true, bool isReadOnly = false)
        {
            // Same as ReportPGholInQtyWithSummaryKindColumn apart from its caption and
            // IsStockCheck set to true.
            GraspExpressionTextColumn _col = new GraspExpressionTextColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.TextAlign = HorizontalAlignment.Left;
            _col.SummaryKind = ColumnSummaryKind.Sum;
            _col.Width = 100;
            _col.MaxValue = Convert.ToDecimal(1000000000);
            _col.NumberType = NumberType.Fixed;
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;
            _col.DisplayEmptyForZero = true;
            _col.IsStockCheck = true;
            _col.MinValue = Convert.ToDecimal(0);

            return _col;
        }
        #endregion

        #region 序列号
        /// <summary>
        /// 序列号专用列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column SnNoPrintColumn(string caption = "序列号", string datafield = "snnoidstrprint", bool isVisible = false, bool isReadOnly = true)
        {
            // Hidden by default, read-only, width 120. It sets no MaxLength.
            TextColumn _col = new TextColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.Width = 120;
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;

            return _col;
        }

        /// <summary>
        /// 序列号备注专用列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column SnDemoPrintColumn(string caption = "序列号备注", string datafield = "snnodemostrprint", bool isVisible = false, bool isReadOnly = true)
        {
            // Same settings as SnNoPrintColumn, bound to a different default field.
            TextColumn _col = new TextColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.Width = 120;
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;

            return _col;
        }
        #endregion

        #region 选择列

        /// <summary>
        /// 选择货位列(选择列，属性名)
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="dataField"></param>
        /// <returns></returns>
        public static Column SelectSLtypeColumnName(string caption = "货位全名", string dataField = "slfullname")
        {
            // Built with an object initializer. ColumnName is fixed at "slfullname" whatever
            // dataField is passed, so only the bound field changes when a caller overrides it.
            return new GraspXWSelectorColumn
            {
                TypeName = "sltype",
                ColumnName = "slfullname",
                ModeName = "",
                Caption = caption,
                DataField = dataField,
                Width = 120
            };
        }

        /// <summary>
        /// 选择货位列(选择列，编号)
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="dataField"></param>
        /// <param name="defVisible"></param>
        /// <returns></returns>
        public static Column SelectSLtypeColumnUserCode(string caption = "货位编号", string dataField = "slusercode", bool defVisible = false)
        {
            // ColumnName is fixed at "slusercode" whatever dataField is passed. TypeName "sltype"
            // matches SLtypeColumn.
            return new GraspXWSelectorColumn
            {
                TypeName = "sltype",
                ColumnName = "slusercode",
                ModeName = "",
                Caption = caption,
                DataField = dataField,
                Width = 120
            };
        }
        #endregion

        #region 条码
        /// <summary>
        /// 唯一码列
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="datafield"></param>
        /// <param name="isVisible"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public static Column BarCodeColumn(string caption = "条码", string datafield = "ubarcode", bool isVisible = true, bool isReadOnly = true)
        {
            // A TextColumn with MaxLength 100 and width 120, bound by default to "ubarcode".
            TextColumn _col = new TextColumn();
            _col.Caption = caption;
            _col.DataField = datafield;
            _col.Width = 120;
            _col.MaxLength = 100;
            _col.IsReadOnly = isReadOnly;
            _col.IsVisible = isVisible;

            return _col;
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// 获取属性名
        /// </summary>
        /// <param name="displayCaptions"></param>
        /// <returns></returns>
        public static string GetAlias(string displayCaptions, string alias)
        {
            // Any alias other than the sentinel is returned unchanged, including "" and null. This
            // lets callers force an empty alias.
            if (alias != defaltStr) return alias;

            // Null or empty captions give an empty alias, so Split is never called on null.
            if (string.IsNullOrEmpty(displayCaptions))
                return "";

            // Only the text before the first comma is considered. For "单位编号,单位全名" that is "单位编号".
            // A string with no comma is taken whole.
            string captions = displayCaptions.Split(',')[0];
            // Both markers are removed wherever they occur. "单位编号" becomes "单位", and a caption
            // that is only "全名" becomes "". If neither marker appears, the method returns "" below
            // rather than the caption itself.
            if (captions.Contains("编号") || captions.Contains("全名"))
                return captions.Replace("编号", "").Replace("全名", "");

            // Reached when the first caption has neither marker. For example, "备注,数量" yields an
            // empty alias.
            return "";
        }

        /// <summary>
        /// Same steps as GetAlias, with one extra rule: a stripped caption equal to "商品" gives ""
        /// instead. PtypeColumn is the only caller here.
        /// </summary>
        public static string GetAliasP(string displayCaptions, string alias)
        {
            // An explicit alias bypasses the "商品" rule too, so passing "商品" as alias still sets
            // it.
            if (alias != defaltStr) return alias;

            if (string.IsNullOrEmpty(displayCaptions))
                return "";

            // As in GetAlias, only the text before the first comma is examined.
            string captions = displayCaptions.Split(',')[0];
            if (captions.Contains("编号") || captions.Contains("全名"))
            {
                captions = captions.Replace("编号", "").Replace("全名", "");
                // The comparison is exact equality after stripping. "商品编号" gives "", while "赠品编号"
                // gives "赠品".
                if (captions == "商品")
                    return "";
                else
                    return captions;
            }


            // No marker in the first caption means no alias, as in GetAlias.
            return "";
        }
        #endregion
    }
}
