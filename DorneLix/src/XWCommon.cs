/*
 * Builds a lookup configuration for each kind of basic data record and registers one instance of
 * each with XWSettings under a lowercase group name. The kinds include goods, trading units,
 * staff, warehouses, departments, regions, accounts, brands and locations. Each constructor sets
 * the key column, display column, layer limits, captioned display columns and extra cached
 * columns, some of them chosen by SysData flags read at construction. The cache provider is an
 * XWBaseInfoCacheData bound to a short type code; its GetDelta runs the xw_BS_GetBasicData
 * procedure and appends a fixed placeholder row for six codes. XWColumnPermitProvider maps group
 * names to the keys used to fetch each user's hidden columns.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Collections.Generic;

using LanmeLor;

using Galbenia.DorneLix.Script;
using Galbenia.Web;
using Galbenia.Web.Script;

namespace DorneLix
{
    /// <summary>
    /// Acts only as an outer scope: everything in it is a nested type, which is why
    /// RegisterBaseUserInfo writes names such as XWCommon.PtypeBaseInfoConfig in full.
    /// </summary>
    public class XWCommon
    {
        #region 扩展的基本资料类

        /// <summary>
        /// 扩展后的列级权限控制
        /// </summary>
        public class XWColumnPermitProvider : IXWColumnPermitProvider
        {
            /// <summary>
            /// Returns the column names the current user may not see for one group. It picks a key
            /// for the group, passes it to AppUtils.GetUserDisallowFields and splits the returned
            /// string on commas. The group names tested are the same lowercase names that
            /// RegisterBaseUserInfo registers configs under, for example ptype or sltype.
            /// </summary>
            public string[] GetDisallowFields(string groupName)
            {
                // Starts empty and is replaced by at most one branch: the tests are separate ifs
                // rather than else-ifs, but every name is distinct, so no two can match together.
                // String equality is ordinal and case-sensitive, so Ptype hits no branch, and a
                // null groupName also matches nothing rather than throwing.
                string fields = string.Empty;
                if (groupName == "ptype")
                {
                    fields = AppUtils.GetUserDisallowFields("ptype");
                }
                if (groupName == "btype")
                {
                    fields = AppUtils.GetUserDisallowFields("btype");
                }
                // From here four groups are looked up under a key other than their own name: etype
                // under employee, ktype under stock, dtype under department and rtype under
                // areatype. Every other branch passes its group name through unchanged, so a new
                // group must follow one of these two patterns for its permission key.
                if (groupName == "etype")
                {
                    fields = AppUtils.GetUserDisallowFields("employee");
                }
                if (groupName == "ktype")
                {
                    fields = AppUtils.GetUserDisallowFields("stock");
                }
                if (groupName == "dtype")
                {
                    fields = AppUtils.GetUserDisallowFields("department");
                }
                if (groupName == "rtype")
                {
                    fields = AppUtils.GetUserDisallowFields("areatype");
                }
                if (groupName == "atype")
                {
                    fields = AppUtils.GetUserDisallowFields("atype");
                }
                if (groupName == "mtype")
                {
                    fields = AppUtils.GetUserDisallowFields("mtype");
                }
                if (groupName == "ctype")
                {
                    fields = AppUtils.GetUserDisallowFields("ctype");
                }
                if (groupName == "ftype")
                {
                    fields = AppUtils.GetUserDisallowFields("ftype");
                }
                if (groupName == "fmtype")
                {
                    fields = AppUtils.GetUserDisallowFields("fmtype");
                }
                if (groupName == "stype")
                {
                    fields = AppUtils.GetUserDisallowFields("stype");
                }
                if (groupName == "zctype")
                {
                    fields = AppUtils.GetUserDisallowFields("zctype");
                }
                if (groupName == "fdtype")
                {
                    fields = AppUtils.GetUserDisallowFields("fdtype");
                }
                if (groupName == "lxtype")
                {
                    fields = AppUtils.GetUserDisallowFields("lxtype");
                }
                if (groupName == "pptype")
                {
                    fields = AppUtils.GetUserDisallowFields("pptype");
                }
                if (groupName == "kwtype")
                {
                    fields = AppUtils.GetUserDisallowFields("kwtype");
                }
				// The last four branches serve the groups of SelftypeBaseInfoConfig,
				// DsftypeBaseInfoConfig, MDtypeBaseInfoConfig and SLtypeBaseInfoConfig, and like
				// most branches they look up the group name itself.
				if (groupName == "selftype")//自定义类型
                {
                    fields = AppUtils.GetUserDisallowFields("selftype");
                }
				if (groupName == "dsftype")//单据体自定义
                {
                    fields = AppUtils.GetUserDisallowFields("dsftype");
                }
				if (groupName == "mdtype")//门店
                {
                    fields = AppUtils.GetUserDisallowFields("mdtype");
                }
                if (groupName == "sltype")//货位
                {
                    fields = AppUtils.GetUserDisallowFields("sltype");
                }
                // Some groups that RegisterBaseUserInfo registers have no branch above: vtype,
                // ztype, fdctype, fdutype, fdatype and xjtype. They arrive here without any
                // per-user lookup having been made. Only commas separate entries, so a stored
                // value such as "a, b" yields a second entry with a leading space.
                return fields.Split(',');
            }
        }
        /// <summary>
        /// 基本资料配置类
        /// </summary>
        public abstract class BaseInfoConfig : XWBaseInfoConfig
        {
            /// <summary>
            /// 模式
            /// </summary>
            public string Mode
            {
                // Mode is the type code handed to BaseInfoUtils.GetBsfFields. Only the P, B, E, K,
                // D and R constructors set it, always before that call, and every other config
                // here leaves it null.
                get;
                set;
            }

            /// <summary>
            /// 自定义字段
            /// </summary>
            public IHashObjectList CustomFields
            {
                // Receives the custom field list for Mode. It is assigned only in the six
                // constructors that set Mode and stays null in the rest, which also never call
                // BaseInfoUtils.AddBsfDisplayField.
                get;
                set;
            }

            /// <summary>
            /// Satisfies the base class by forwarding to GetBaseInfoCacheDataProvider. Every
            /// subclass here builds a new XWBaseInfoCacheData in that method on each call, so no
            /// provider instance is kept or shared between calls.
            /// </summary>
            public override Galbenia.DorneLix.Script.IXWBaseInfoCacheDataProvider GetCacheDataProvider()
            {
                return GetBaseInfoCacheDataProvider();
            }

            /// <summary>
            /// 获取基本资料缓存数据提供程序
            /// </summary>
            public abstract Galbenia.DorneLix.Script.IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider();

            /// <summary>
            /// Lets constructors pass FieldsList and BasicType enum values while the base overload
            /// takes ints, converting them with plain casts. Omitted arguments default to flNull
            /// and btNo, which SelftypeBaseInfoConfig relies on when it passes only type, name,
            /// caption and width. Calls reach the base in the order each constructor makes them.
            /// </summary>
            public void AddDisplayField(XWFieldType fieldType, string dataField, string caption,
                int defaultWidth, Dictionary<string, string> defaultValues = null, FieldsList fieldsList = FieldsList.flNull,
                BasicType basicType = BasicType.btNo, BasicType basicTypeOther = BasicType.btNo)
            {
                base.AddDisplayField(fieldType, dataField, caption, defaultWidth, defaultValues, (int)fieldsList, (int)basicType, (int)basicTypeOther);
            }

            /// <summary>
            /// Forwards a column name to the base list of fixed cache fields. Constructors use it
            /// for ids, rates, flags and counts that get no caption or width. Some names, such as
            /// unit1 in the goods config, are also added as display columns.
            /// </summary>
            public void AddFixedCacheField(string dataField)
            {
                base.AddFixedCacheField(dataField);
            }
        }
        /// <summary>
        /// 商品基本资料配置
        /// </summary>
        public class PtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// Sets Mode first because the next lines read it: GetBsfFields(Mode) loads the custom
            /// fields for code P, and AddBsfDisplayField later appends them. The rest of the
            /// constructor fills in key, display and layer settings and the column lists, reading
            /// SysData.TraDevVersion for each of two optional column groups.
            /// </summary>
            public PtypeBaseInfoConfig()
            {
                //P
                Mode = "P";
                // Every config in this class names the same column, updatetag, as its max-version
                // field.
                BaseInfoMaxVersionField = "updatetag";
                CustomFields = BaseInfoUtils.GetBsfFields(Mode);

                // KeyField and DisplayField name the id and full-name columns. pfullname is also
                // added below as a display column, and the goods placeholder row built in GetDelta
                // fills both ptypeid and pfullname.
                KeyField = "ptypeid";
                DisplayName = "商品";
                DisplayField = "pfullname";
                // Goods allow up to 10 layers, the highest MaxLayer in this class; every other
                // config uses 5 or 3. RootLayerIdLength is 5 in every config here.
                MaxLayer = 10;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "pusercode", "商品编号", 100, null, FieldsList.flPUserCode, BasicType.btPtype);
                AddDisplayField(XWFieldType.ftText, "pfullname", "商品全名", 120, null, FieldsList.flPFullName, BasicType.btPtype);
                AddDisplayField(XWFieldType.ftText, "pname", "商品简名", 80, null, FieldsList.flPName, BasicType.btPtype);
                AddDisplayField(XWFieldType.ftText, "pnamepy", "商品拼音码", 80, null, FieldsList.flPNamePy, BasicType.btPtype);
                AddDisplayField(XWFieldType.ftText, "unit1", "基本单位", 80, null, FieldsList.flPUnit1, BasicType.btPtype);
                AddDisplayField(XWFieldType.ftText, "standard", "规格", 80, null, FieldsList.flPStandard, BasicType.btPtype);
                AddDisplayField(XWFieldType.ftText, "type", "型号", 80, null, FieldsList.flPType, BasicType.btPtype);
                AddDisplayField(XWFieldType.ftText, "area", "产地", 80, null, FieldsList.flPArea, BasicType.btPtype);
                AddDisplayField(XWFieldType.ftNumber, "usefullifeday", "有效期(天)", 80, null, FieldsList.flPUsefulLifeday, BasicType.btPtype);
                // The brand column is typed btPPType, the BasicType used by PPtypeBaseInfoConfig,
                // rather than btPtype like the columns around it. Its field name ppfullname
                // matches that config's DisplayField.
                AddDisplayField(XWFieldType.ftText, "ppfullname", "品牌", 80, null, FieldsList.flPPFullname, BasicType.btPPType);

                // The two unit modes add different columns at different positions. With
                // TraDevVersion 2, the whole-unit name and rate follow the brand column; with 1,
                // the side unit column follows the second auxiliary barcode; any other value adds
                // neither. The cache fields pgholunitrate and sideunit are added further down
                // regardless of the version.
                if (SysData.TraDevVersion == 2)
                {
                    AddDisplayField(XWFieldType.ftText, "pgholunit", "整件单位", 80, null, FieldsList.flpWholeUnit, BasicType.btPtype);
                    AddDisplayField(XWFieldType.ftNumber, "pgholunitrate", "整件换算关系", 50, null, FieldsList.flpWholeRate, BasicType.btPtype);
                }

                AddDisplayField(XWFieldType.ftText, "pcomment", "商品备注", 250, null, FieldsList.flPMemo, BasicType.btPtype);
                AddDisplayField(XWFieldType.ftText, "costmodename", "成本算法", 50, null, FieldsList.flPCostMode, BasicType.btPtype);
                AddDisplayField(XWFieldType.ftText, "uassname1", "辅助单位1", 50, null, FieldsList.flPAssUnit1, BasicType.btPtype);
                AddDisplayField(XWFieldType.ftNumber, "uassrate1", "辅助单位1关系", 50, null, FieldsList.flPAssURate1, BasicType.btPtype);
                AddDisplayField(XWFieldType.ftText, "assbarcode1", "辅助单位1条码", 50, null, FieldsList.flPAssBarCode1, BasicType.btPtype);
                AddDisplayField(XWFieldType.ftText, "uassname2", "辅助单位2", 50, null, FieldsList.flPAssUnit2, BasicType.btPtype);
                AddDisplayField(XWFieldType.ftNumber, "uassrate2", "辅助单位2关系", 50, null, FieldsList.flPAssURate2, BasicType.btPtype);
                AddDisplayField(XWFieldType.ftText, "assbarcode2", "辅助单位2条码", 50, null, FieldsList.flPAssBarCode2, BasicType.btPtype);
                if (SysData.TraDevVersion == 1)
                {
                    AddDisplayField(XWFieldType.ftText, "sideunit", "副单位", 50, null, FieldsList.flPSideUnit, BasicType.btPtype);
                }
                AddDisplayField(XWFieldType.ftText, "basebarcode", "基本条码", 80, null, FieldsList.flPBarCode, BasicType.btPtype);
                AddDisplayField(XWFieldType.ftText, "unit2", "辅助单位", 100, null, FieldsList.flPRUnit, BasicType.btPtype);
                // Goods attribute column, typed btSXtype with FieldsList.flSXFullname. It is the
                // only column in this config that refers to that type.
                AddDisplayField(XWFieldType.ftText, "ptypetypename", "商品属性", 80, null, FieldsList.flSXFullname, BasicType.btSXtype);

                //自定义字段
                BaseInfoUtils.AddBsfDisplayField(this);

                // The custom field columns were just appended by AddBsfDisplayField, after every
                // built-in display column, so the base receives them after the attribute column.
                // The cached list that follows repeats some display names (unit1, uassname1,
                // uassrate1 and others). It also adds ids, rates and flags such as costmode and
                // pdummy that have no display column.
                AddFixedCacheField("ptypetype");
                AddFixedCacheField("urate");
                AddFixedCacheField("uassrate1");
                AddFixedCacheField("uassrate2");
                AddFixedCacheField("sonnum");
                AddFixedCacheField("costmode");
                AddFixedCacheField("pdummy");
                AddFixedCacheField("capgmancode");
                AddFixedCacheField("casnmancode");
                AddFixedCacheField("itemsaletype");
                AddFixedCacheField("prec");
                AddFixedCacheField("pgholunitrate");
                AddFixedCacheField("sideunit");
                AddFixedCacheField("cakwmancode");
                AddFixedCacheField("pptypeid");
                AddFixedCacheField("isweight");
                AddFixedCacheField("unit1");
                AddFixedCacheField("uassname1");
                AddFixedCacheField("uassname2");
                AddFixedCacheField("usefullifeday");
            }

            /// <summary>
            /// Code P is both this config's Mode and the cMode the provider sends to
            /// xw_BS_GetBasicData. GetDelta also appends the YH placeholder row for this code.
            /// </summary>
            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("P");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 往来单位类
        /// </summary>
        public class BtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// Same shape as the goods constructor: Mode B must be set before GetBsfFields, and
            /// custom columns are appended after the built-in ones. Unlike goods, no SysData flag
            /// changes the column set.
            /// </summary>
            public BtypeBaseInfoConfig()
            {
                //B
                Mode = "B";
                BaseInfoMaxVersionField = "updatetag";
                CustomFields = BaseInfoUtils.GetBsfFields(Mode);

                KeyField = "btypeid";
                DisplayName = "单位";
                DisplayField = "bfullname";
                // Trading units allow 5 layers, half the goods limit.
                MaxLayer = 5;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "busercode", "单位编号", 100, null, FieldsList.flBUserCode, BasicType.btBtype);
                AddDisplayField(XWFieldType.ftText, "bfullname", "单位全名", 120, null, FieldsList.flBFullName, BasicType.btBtype);
                AddDisplayField(XWFieldType.ftText, "bname", "单位简名", 80, null, FieldsList.flBName, BasicType.btBtype);
                AddDisplayField(XWFieldType.ftText, "bnamepy", "单位拼音码", 80, null, FieldsList.flBNamePy, BasicType.btBtype);
                AddDisplayField(XWFieldType.ftText, "area", "单位地址", 80, null, FieldsList.flBAddress, BasicType.btBtype);
                AddDisplayField(XWFieldType.ftText, "telandaddress", "单位电话", 100, null, FieldsList.flBPhone, BasicType.btBtype);
                AddDisplayField(XWFieldType.ftText, "fax", "传真", 80, null, FieldsList.flBFax, BasicType.btBtype);
                AddDisplayField(XWFieldType.ftText, "email", "电子邮件", 80, null, FieldsList.flBEmail, BasicType.btBtype);
                AddDisplayField(XWFieldType.ftText, "postcode", "邮政编码", 80, null, FieldsList.flBPostCode, BasicType.btBtype);
                AddDisplayField(XWFieldType.ftText, "bankandacount", "开户银行", 80, null, FieldsList.flBBank, BasicType.btBtype);
                AddDisplayField(XWFieldType.ftText, "bankaccounts", "银行账户", 80, null, FieldsList.flBBankAccounts, BasicType.btBtype);
                AddDisplayField(XWFieldType.ftText, "person", "联系人一", 80, null, FieldsList.flBPerson, BasicType.btBtype);
                AddDisplayField(XWFieldType.ftText, "taxnumber", "税号", 80, null, FieldsList.flBTaxNumber, BasicType.btBtype);
                AddDisplayField(XWFieldType.ftText, "bcomment", "单位备注", 80, null, FieldsList.flBMemo, BasicType.btBtype);
                AddDisplayField(XWFieldType.ftText, "mophone", "手机一", 80, null, FieldsList.flBMobile, BasicType.btBtype);
                AddDisplayField(XWFieldType.ftText, "linker", "联系人二", 80, null, FieldsList.flBLinker, BasicType.btBtype);
                AddDisplayField(XWFieldType.ftText, "linkertel", "手机二", 80, null, FieldsList.flBLinkerTel, BasicType.btBtype);
                // The display columns carry resolved names, definputname and areatypeidname. The
                // matching ids, definput and areatypeid, are listed below as fixed cache fields
                // instead.
                AddDisplayField(XWFieldType.ftText, "definputname", "默认经手人", 100, null, FieldsList.flBDefInput, BasicType.btBtype);
                AddDisplayField(XWFieldType.ftText, "areatypeidname", "地区全名", 100, null, FieldsList.flBAreaTypeName, BasicType.btBtype);

                //自定义字段
                BaseInfoUtils.AddBsfDisplayField(this);

                AddFixedCacheField("skqx");
                AddFixedCacheField("definput");
                AddFixedCacheField("areatypeid");
                AddFixedCacheField("sonnum");
                AddFixedCacheField("brec");
            }

            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                // Code B; GetDelta appends the OTHER placeholder row for it, with every display
                // column and skqx set to empty text.
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("B");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 职员类
        /// </summary>
        public class EtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// Mode E drives custom fields the same way as in the goods and unit configs. Birthday
            /// below is the only ftDate column in this class.
            /// </summary>
            public EtypeBaseInfoConfig()
            {
                //E
                Mode = "E";
                BaseInfoMaxVersionField = "updatetag";
                CustomFields = BaseInfoUtils.GetBsfFields(Mode);

                KeyField = "etypeid";
                DisplayName = "职员";
                DisplayField = "efullname";
                MaxLayer = 5;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "eusercode", "职员编号", 100, null, FieldsList.flEUserCode, BasicType.btEtype);
                AddDisplayField(XWFieldType.ftText, "efullname", "职员全名", 100, null, FieldsList.flEFullName, BasicType.btEtype);
                AddDisplayField(XWFieldType.ftText, "enamepy", "职员拼音码", 80, null, FieldsList.flENamePy, BasicType.btEtype);
                AddDisplayField(XWFieldType.ftDate, "birthday", "生日", 80, null, FieldsList.flEBirthday, BasicType.btEtype);
                // The department column shows departmentname, while the department id travels
                // separately as the fixed cache field department.
                AddDisplayField(XWFieldType.ftText, "departmentname", "职员部门", 80, null, FieldsList.flEDepartment, BasicType.btEtype);
                AddDisplayField(XWFieldType.ftText, "tel", "职员电话", 80, null, FieldsList.flEPhone, BasicType.btEtype);
                AddDisplayField(XWFieldType.ftText, "address", "职员地址", 80, null, FieldsList.flEAddress, BasicType.btEtype);
                AddDisplayField(XWFieldType.ftText, "ecomment", "职员备注", 200, null, FieldsList.flEMemo, BasicType.btEtype);

                //自定义字段
                BaseInfoUtils.AddBsfDisplayField(this);

                AddFixedCacheField("sonnum");
                AddFixedCacheField("department");
                AddFixedCacheField("erec");
                AddFixedCacheField("isstop");
            }

            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                // Code E; GetDelta adds an OTHER placeholder row whose display columns match the
                // ones listed in this constructor.
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("E");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 仓库类
        /// </summary>
        public class KtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// Mode K. Column permissions for this group are looked up under the key stock in
            /// XWColumnPermitProvider, not under ktype.
            /// </summary>
            public KtypeBaseInfoConfig()
            {
                //K
                Mode = "K";
                BaseInfoMaxVersionField = "updatetag";
                CustomFields = BaseInfoUtils.GetBsfFields(Mode);

                KeyField = "ktypeid";
                DisplayName = "仓库";
                DisplayField = "kfullname";
                MaxLayer = 5;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "kusercode", "仓库编号", 80, null, FieldsList.flKUserCode, BasicType.btKtype);
                AddDisplayField(XWFieldType.ftText, "kfullname", "仓库全名", 100, null, FieldsList.flKFullName, BasicType.btKtype);
                AddDisplayField(XWFieldType.ftText, "kname", "仓库简名", 50, null, FieldsList.flKName, BasicType.btKtype);
                AddDisplayField(XWFieldType.ftText, "knamepy", "仓库拼音码", 50, null, FieldsList.flKNamePy, BasicType.btKtype);
                AddDisplayField(XWFieldType.ftText, "kcomment", "仓库备注", 100, null, FieldsList.flKMemo, BasicType.btKtype);
                AddDisplayField(XWFieldType.ftText, "person", "负责人", 50, null, FieldsList.flKPerson, BasicType.btKtype);
                AddDisplayField(XWFieldType.ftText, "tel", "负责人电话", 50, null, FieldsList.flKTel, BasicType.btKtype);
                AddDisplayField(XWFieldType.ftText, "address", "仓库地址", 200, null, FieldsList.FlKaddress, BasicType.btKtype);

                //自定义字段
                BaseInfoUtils.AddBsfDisplayField(this);

                AddFixedCacheField("sonnum");
                AddFixedCacheField("krec");
                // usesl is cached here without a display column; SLtypeBaseInfoConfig, in turn,
                // caches ktypeid, the key column of this config.
                AddFixedCacheField("usesl");
            }

            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                // Code K gets no placeholder row in GetDelta.
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("K");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 部门类
        /// </summary>
        public class DtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// Mode D; column permissions for this group use the key department.
            /// </summary>
            public DtypeBaseInfoConfig()
            {
                //D
                Mode = "D";
                BaseInfoMaxVersionField = "updatetag";
                CustomFields = BaseInfoUtils.GetBsfFields(Mode);

                KeyField = "dtypeid";
                DisplayName = "部门";
                DisplayField = "dfullname";
                MaxLayer = 5;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "dusercode", "部门编号", 100, null, FieldsList.flDUserCode, BasicType.btDtype);
                AddDisplayField(XWFieldType.ftText, "dfullname", "部门全名", 200, null, FieldsList.flDFullName, BasicType.btDtype);
                AddDisplayField(XWFieldType.ftText, "dnamepy", "部门拼音码", 80, null, FieldsList.flDNamePy, BasicType.btDtype);
                AddDisplayField(XWFieldType.ftText, "dcomment", "部门备注", 200, null, FieldsList.flDMemo, BasicType.btDtype);

                //自定义字段
                BaseInfoUtils.AddBsfDisplayField(this);

                AddFixedCacheField("sonnum");
                AddFixedCacheField("drec");
            }

            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                // Code D; GetDelta appends the OTHER placeholder with sonnum 0.
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("D");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 地区类
        /// </summary>
        public class AreatypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// Registered as rtype and keyed by rtypeid, but its column permissions use the key
            /// areatype and its cache code is R.
            /// </summary>
            public AreatypeBaseInfoConfig()
            {
                //R
                Mode = "R";
                BaseInfoMaxVersionField = "updatetag";
                CustomFields = BaseInfoUtils.GetBsfFields(Mode);

                KeyField = "rtypeid";
                DisplayName = "地区";
                DisplayField = "rfullname";
                MaxLayer = 5;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "rusercode", "地区编号", 100, null, FieldsList.flRUserCode, BasicType.btRtype);
                AddDisplayField(XWFieldType.ftText, "rfullname", "地区全名", 200, null, FieldsList.flRFullName, BasicType.btRtype);
                AddDisplayField(XWFieldType.ftText, "rnamepy", "地区拼音码", 80, null, FieldsList.flRNamePy, BasicType.btRtype);
                AddDisplayField(XWFieldType.ftText, "rcomment", "地区备注", 200, null, FieldsList.flRMemo, BasicType.btRtype);

                //自定义字段
                BaseInfoUtils.AddBsfDisplayField(this);

                AddFixedCacheField("sonnum");
                AddFixedCacheField("rrec");
            }

            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                // Code R; GetDelta appends an OTHER placeholder for it.
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("R");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 附加说明
        /// </summary>
        public class MtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// From this config on, no constructor sets Mode, so CustomFields stays null and no
            /// custom display columns are appended. Only the columns listed in each constructor
            /// apply.
            /// </summary>
            public MtypeBaseInfoConfig()
            {
                //M
                KeyField = "mtypeid";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = "附加说明";
                DisplayField = "mfullname";
                MaxLayer = 5;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "musercode", "附加说明编号", 100, null, FieldsList.flMUserCode, BasicType.btMtype);
                AddDisplayField(XWFieldType.ftText, "mfullname", "附加说明内容", 200, null, FieldsList.flMFullName, BasicType.btMtype);
                AddDisplayField(XWFieldType.ftText, "mcomment", "附加说明备注", 256, null, FieldsList.flMMemo, BasicType.btMtype);

                AddFixedCacheField("sonnum");
            }

            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                // Code M; GetDelta adds no placeholder row for it.
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("M");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 科目类
        /// </summary>
        public class AtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// Accounts allow only 3 layers.
            /// </summary>
            public AtypeBaseInfoConfig()
            {
                //A
                KeyField = "atypeid";
                BaseInfoMaxVersionField = "updatetag";
                // The display name is fixed when the constructor runs: with SysData.FINANCE true
                // it gets the business-account variant, otherwise the plain name. A later change
                // to the flag does not reach a config already registered.
                DisplayName = SysData.FINANCE ? "科目(业务)" : "科目";
                DisplayField = "afullname";
                MaxLayer = 3;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "ausercode", "科目编号", 100, null, FieldsList.flAUserCode, BasicType.btAtype);
                AddDisplayField(XWFieldType.ftText, "afullname", "科目全名", 200, null, FieldsList.flAFullName, BasicType.btAtype);
                AddDisplayField(XWFieldType.ftText, "aname", "科目简名", 200, null, FieldsList.flAName, BasicType.btAtype);
                AddDisplayField(XWFieldType.ftText, "anamepy", "科目拼音码", 80, null, FieldsList.flANamePy, BasicType.btAtype);
                AddDisplayField(XWFieldType.ftText, "acomment", "科目备注", 256, null, FieldsList.flAMemo, BasicType.btAtype);
                AddFixedCacheField("sonnum");
                AddFixedCacheField("arec");
            }
            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("A");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 单据类型类
        /// </summary>
        public class VtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// Keyed by vchtype rather than a column ending in typeid, with only two display
            /// columns. XWColumnPermitProvider has no vtype branch, so no per-user hidden columns
            /// are fetched for this group.
            /// </summary>
            public VtypeBaseInfoConfig()
            {
                //V
                KeyField = "vchtype";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = "单据类型";
                DisplayField = "vfullname";
                MaxLayer = 5;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "vfullname", "单据类型", 100, null, FieldsList.flVFullname, BasicType.btVchType);
                AddDisplayField(XWFieldType.ftText, "numberhead", "单据字头", 100, null, FieldsList.flVNumberHead, BasicType.btVchType);
                AddFixedCacheField("sonnum");
            }
            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("V");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 账外库存类型
        /// </summary>
        public class ZtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// The name column is added before the code column here, the reverse of most configs,
            /// so the base receives the columns in that order.
            /// </summary>
            public ZtypeBaseInfoConfig()
            {
                //z
                KeyField = "ztypeid";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = "账外库存类型";
                DisplayField = "zfullname";
                MaxLayer = 5;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "zfullname", "账外库存类型名称", 200, null, FieldsList.flZFullName, BasicType.btZtype);
                AddDisplayField(XWFieldType.ftText, "zusercode", "账外库存类型编号", 200, null, FieldsList.flZUserCode, BasicType.btZtype);
                AddDisplayField(XWFieldType.ftText, "znamepy", "账外库存类型拼音码", 200, null, FieldsList.flZNamePy, BasicType.btZtype);
                AddDisplayField(XWFieldType.ftText, "zcomment", "账外库存类型备注", 200, null, FieldsList.flZMemo, BasicType.btZtype);
                AddFixedCacheField("sonnum");
                AddFixedCacheField("zrec");
            }

            /// <summary>
            /// Code Z gets neither a placeholder row nor a forced version reset in GetDelta.
            /// </summary>
            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("Z");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 现金流量项目
        /// </summary>
        public class CtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// Same layout as the Z config, with name before code, but limited to 3 layers, and
            /// only sonnum is cached.
            /// </summary>
            public CtypeBaseInfoConfig()
            {
                //C
                KeyField = "ctypeid";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = "现金流量项目";
                DisplayField = "cfullname";
                MaxLayer = 3;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "cfullname", "现金流量项目名称", 200, null, FieldsList.flCFullname, BasicType.btCtype);
                AddDisplayField(XWFieldType.ftText, "cusercode", "现金流量项目编号", 200, null, FieldsList.flCUserCode, BasicType.btCtype);
                AddDisplayField(XWFieldType.ftText, "cnamepy", "现金流量项目拼音码", 200, null, FieldsList.flCNamePy, BasicType.btCtype);
                AddDisplayField(XWFieldType.ftText, "cname", "现金流量项目简名", 200, null, FieldsList.flCName, BasicType.btCtype);
                AddFixedCacheField("sonnum");
            }
            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("C");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 会计科目
        /// </summary>
        public class FtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// General ledger account config with 3 layers. The flag columns cached below (fdc,
            /// iscash, isbank, iscashflow, isstock, isbtype, isetype, isdtype) have no display
            /// column, so this list is what puts them in the cached rows.
            /// </summary>
            public FtypeBaseInfoConfig()
            {
                //F
                KeyField = "ftypeid";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = "会计科目";
                DisplayField = "ffullname";
                MaxLayer = 3;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "fusercode", "会计科目编号", 100, null, FieldsList.flFUserCode, BasicType.btFtype);
                AddDisplayField(XWFieldType.ftText, "ffullname", "会计科目全名", 200, null, FieldsList.flFFullname, BasicType.btFtype);
                AddDisplayField(XWFieldType.ftText, "fname", "会计科目简名", 200, null, FieldsList.flFName, BasicType.btFtype);
                AddDisplayField(XWFieldType.ftText, "fnamepy", "会计科目拼音码", 80, null, FieldsList.flFNamePy, BasicType.btFtype);
                AddDisplayField(XWFieldType.ftText, "fcomment", "会计科目备注", 256, null, FieldsList.flFMemo, BasicType.btFtype);
                AddFixedCacheField("sonnum");
                AddFixedCacheField("frec");
                AddFixedCacheField("fdc");
                AddFixedCacheField("iscash");
                AddFixedCacheField("isbank");
                AddFixedCacheField("iscashflow");
                AddFixedCacheField("isstock");
                AddFixedCacheField("isbtype");
                AddFixedCacheField("isetype");
                AddFixedCacheField("isdtype");
            }
            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("F");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 凭证摘要
        /// </summary>
        public class FMtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// Code FM is one of the two codes for which GetDelta ignores the version it is given.
            /// </summary>
            public FMtypeBaseInfoConfig()
            {
                //FM
                KeyField = "fmtypeid";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = "凭证摘要";
                DisplayField = "fmfullname";
                MaxLayer = 3;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "fmusercode", "凭证摘要编号", 100, null, FieldsList.flFMUsercode, BasicType.btFMtype);
                AddDisplayField(XWFieldType.ftText, "fmfullname", "凭证摘要全名", 200, null, FieldsList.flFMFullname, BasicType.btFMtype);
                AddDisplayField(XWFieldType.ftText, "fmcomment", "凭证摘要备注", 256, null, FieldsList.flFMMemo, BasicType.btFMtype);
                AddFixedCacheField("sonnum");
                AddFixedCacheField("fmrec");
            }
            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                // GetDelta sends version 0 for FM whatever the caller passes, so every call
                // queries the full range.
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("FM");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 结算方式
        /// </summary>
        public class StypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// Settlement method config with 3 layers and cache code S.
            /// </summary>
            public StypeBaseInfoConfig()
            {
                //S
                KeyField = "stypeid";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = "结算方式";
                DisplayField = "sfullname";
                MaxLayer = 3;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "susercode", "结算方式编号", 100, null, FieldsList.flSUsercode, BasicType.btStype);
                AddDisplayField(XWFieldType.ftText, "sfullname", "结算方式全名", 200, null, FieldsList.flSFullname, BasicType.btStype);
                AddDisplayField(XWFieldType.ftText, "scomment", "结算方式备注", 256, null, FieldsList.flSMemo, BasicType.btStype);
                AddFixedCacheField("sonnum");
                AddFixedCacheField("srec");
            }
            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                // S is the other code that GetDelta always queries from version 0; a call with
                // lastMaxVersion 120, for example, still sends 0.
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("S");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 装车信息
        /// </summary>
        public class ZCtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// Loading info config with 3 layers. zcphrname and platenumber are plain text columns
            /// like the rest, and only sonnum and zcrec are cached.
            /// </summary>
            public ZCtypeBaseInfoConfig()
            {
                //ZC
                KeyField = "zctypeid";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = "装车信息";
                DisplayField = "zcfullname";
                MaxLayer = 3;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "zcusercode", "装车编号", 100, null, FieldsList.flZCUsercode, BasicType.btZCType);
                AddDisplayField(XWFieldType.ftText, "zcfullname", "装车全名", 200, null, FieldsList.flZCFullname, BasicType.btZCType);
                AddDisplayField(XWFieldType.ftText, "zcpym", "装车信息拼音码", 120, null, FieldsList.flZCPYM, BasicType.btZCType);
                AddDisplayField(XWFieldType.ftText, "zcphrname", "默认配货人", 100, null, FieldsList.flZCPHR, BasicType.btZCType);
                AddDisplayField(XWFieldType.ftText, "platenumber", "车牌号", 100, null, FieldsList.flZCPlateNumber, BasicType.btZCType);
                AddDisplayField(XWFieldType.ftText, "zccomment", "装车信息备注", 256, null, FieldsList.flZCMemo, BasicType.btZCType);
                AddFixedCacheField("sonnum");
                AddFixedCacheField("zcrec");
            }

            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("ZC");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 固定资产类别
        /// </summary>
        public class FDtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// The fixed asset configs that follow (FD, FDC, FDU, FDA) share 3 layers and a column
            /// pattern of code, full name, short name and pinyin. All but FDA also add a comment
            /// column.
            /// </summary>
            public FDtypeBaseInfoConfig()
            {
                //FD
                KeyField = "fdtypeid";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = "固定资产类别";
                DisplayField = "fdfullname";
                MaxLayer = 3;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "fdusercode", "资产类别编号", 100, null, FieldsList.flFDUsercode, BasicType.btFDType);
                AddDisplayField(XWFieldType.ftText, "fdfullname", "资产类别全名", 200, null, FieldsList.flFDFullname, BasicType.btFDType);
                AddDisplayField(XWFieldType.ftText, "fdname", "固定资产简名", 100, null, FieldsList.flFDName, BasicType.btFDType);
                AddDisplayField(XWFieldType.ftText, "fdnamepy", "固定资产拼音码", 120, null, FieldsList.flFDNamePy, BasicType.btFDType);
                AddDisplayField(XWFieldType.ftText, "fdcomment", "资产类别备注", 256, null, FieldsList.flFDMemo, BasicType.btFDType);
                AddFixedCacheField("sonnum");
                AddFixedCacheField("fdrec");
            }

            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("FD");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 固定资产增减类别
        /// </summary>
        public class FDCtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// Registered as fdctype, a group that has no branch in GetDisallowFields.
            /// </summary>
            public FDCtypeBaseInfoConfig()
            {
                //FDC
                KeyField = "fdctypeid";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = "固定资产增减方式";
                DisplayField = "fdcfullname";
                MaxLayer = 3;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "fdcusercode", "增减方式编号", 100, null, FieldsList.flFDCUsercode, BasicType.btFDCType);
                AddDisplayField(XWFieldType.ftText, "fdcfullname", "增减方式全名", 200, null, FieldsList.flFDCFullname, BasicType.btFDCType);
                AddDisplayField(XWFieldType.ftText, "fdcname", "增减方式简名", 100, null, FieldsList.flFDCName, BasicType.btFDCType);
                AddDisplayField(XWFieldType.ftText, "fdcnamepy", "增减方式拼音码", 120, null, FieldsList.flFDCNamePy, BasicType.btFDCType);
                AddDisplayField(XWFieldType.ftText, "fdccomment", "增减方式备注", 256, null, FieldsList.flFDCMemo, BasicType.btFDCType);
                AddFixedCacheField("sonnum");
                AddFixedCacheField("fdcrec");
            }

            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("FDC");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 固定资产使用状况
        /// </summary>
        public class FDUtypeBaseInfoConfig : BaseInfoConfig
        {
            public FDUtypeBaseInfoConfig()
            {
                //FDU
                KeyField = "fdutypeid";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = "固定资产使用状况";
                DisplayField = "fdufullname";
                MaxLayer = 3;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "fduusercode", "使用状况编号", 100, null, FieldsList.flFDUUsercode, BasicType.btFDUType);
                AddDisplayField(XWFieldType.ftText, "fdufullname", "使用状况全名", 200, null, FieldsList.flFDUFullname, BasicType.btFDUType);
                AddDisplayField(XWFieldType.ftText, "fduname", "使用状况简名", 100, null, FieldsList.flFDUName, BasicType.btFDUType);
                AddDisplayField(XWFieldType.ftText, "fdunamepy", "使用状况拼音码", 120, null, FieldsList.flFDUNamePy, BasicType.btFDUType);
                AddDisplayField(XWFieldType.ftText, "fducomment", "使用状况备注", 256, null, FieldsList.flFDUMemo, BasicType.btFDUType);
                AddFixedCacheField("sonnum");
                AddFixedCacheField("fduurec");
            }

            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("FDU");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 固定资产
        /// </summary>
        public class FDAtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// Fixed asset records use FieldsList and BasicType values named FAC rather than FDA,
            /// so the column metadata comes from those entries.
            /// </summary>
            public FDAtypeBaseInfoConfig()
            {
                //FDA
                KeyField = "fdatypeid";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = "固定资产";
                DisplayField = "fdafullname";
                MaxLayer = 3;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "fdausercode", "固定资产编号", 100, null, FieldsList.flFACUsercode, BasicType.btFACType);
                AddDisplayField(XWFieldType.ftText, "fdafullname", "固定资产名称", 200, null, FieldsList.flFACFullname, BasicType.btFACType);
                AddDisplayField(XWFieldType.ftText, "fdaname", "固定资产简名", 100, null, FieldsList.flFACName, BasicType.btFACType);
                AddDisplayField(XWFieldType.ftText, "fdanamepy", "固定资产拼音码", 120, null, FieldsList.flFACNamePy, BasicType.btFACType);
                AddFixedCacheField("sonnum");
                AddFixedCacheField("fdcrec");
            }

            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("FDA");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 出入库类型设置
        /// </summary>
        public class LXtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// Stock in/out type config with only code and full name columns, 3 layers and cache
            /// code LX.
            /// </summary>
            public LXtypeBaseInfoConfig()
            {
                //LX
                KeyField = "lxtypeid";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = "出入库类型设置";
                DisplayField = "lxfullname";
                MaxLayer = 3;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "lxusercode", "出入库类型编号", 200, null, FieldsList.flLXUsercode, BasicType.btLXType);
                AddDisplayField(XWFieldType.ftText, "lxfullname", "出入库类型全名", 200, null, FieldsList.flLXFullname, BasicType.btLXType);
                AddFixedCacheField("sonnum");
                AddFixedCacheField("lxrec");
            }

            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("LX");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 品牌
        /// </summary>
        public class PPtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// Brand config with 5 layers. GetDelta appends an OTHER brand placeholder for code PP,
            /// and the goods config refers to this type through its ppfullname column and cached
            /// pptypeid.
            /// </summary>
            public PPtypeBaseInfoConfig()
            {
                //PP
                KeyField = "pptypeid";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = "品牌";
                DisplayField = "ppfullname";
                MaxLayer = 5;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "ppusercode", "品牌编号", 100, null, FieldsList.flPPUsercode, BasicType.btPPType);
                AddDisplayField(XWFieldType.ftText, "ppfullname", "品牌全名", 200, null, FieldsList.flPPFullname, BasicType.btPPType);
                AddDisplayField(XWFieldType.ftText, "ppname", "品牌简名", 100, null, FieldsList.flPPName, BasicType.btPPType);
                AddDisplayField(XWFieldType.ftText, "ppnamepy", "品牌拼音码", 120, null, FieldsList.flPPNamePy, BasicType.btPPType);
                AddDisplayField(XWFieldType.ftText, "ppcomment", "品牌备注", 256, null, FieldsList.flPPMemo, BasicType.btPPType);
                AddFixedCacheField("sonnum");
            }

            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("PP");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 库位类型设置
        /// </summary>
        public class KWtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// The display name and every caption are built from SysData.KwTypeName at
            /// construction, so the labels use whatever that setting held when RegisterBaseUserInfo
            /// ran. For a value X, each caption is X followed by the suffix for code, full name,
            /// short name, pinyin or comment.
            /// </summary>
            public KWtypeBaseInfoConfig()
            {
                //KW
                KeyField = "kwtypeid";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = SysData.KwTypeName + "信息";
                DisplayField = "kwfullname";
                MaxLayer = 5;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "kwusercode", SysData.KwTypeName + "编号", 100, null, FieldsList.flKWUsercode, BasicType.btKWType);
                AddDisplayField(XWFieldType.ftText, "kwfullname", SysData.KwTypeName + "全名", 120, null, FieldsList.flKWFullname, BasicType.btKWType);
                AddDisplayField(XWFieldType.ftText, "kwname", SysData.KwTypeName + "简名", 100, null, FieldsList.flKWName, BasicType.btKWType);
                AddDisplayField(XWFieldType.ftText, "kwnamepy", SysData.KwTypeName + "拼音码", 120, null, FieldsList.flKWNamePy, BasicType.btKWType);
                AddDisplayField(XWFieldType.ftText, "kwcomment", SysData.KwTypeName + "备注", 256, null, FieldsList.flKWMemo, BasicType.btKWType);
                AddFixedCacheField("sonnum");
            }

            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("KW");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 自定义类型
        /// </summary>
		public class SelftypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// The only config that calls AddDisplayField without FieldsList and BasicType, so all
            /// three of its columns take flNull and btNo. It caches selfbtid, selftypeid and four
            /// generic field columns, and its cache code is SELF.
            /// </summary>
            public SelftypeBaseInfoConfig()
            {
                //selftype
                KeyField = "selfktypeid";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = "自定义";
                DisplayField = "selffullname";
                MaxLayer = 3;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "selfusercode", "编号", 100);
                AddDisplayField(XWFieldType.ftText, "selffullname", "全名", 200);
                AddDisplayField(XWFieldType.ftText, "pycode", "拼音码", 256);
                AddFixedCacheField("sonnum");
                AddFixedCacheField("selfbtid");
                AddFixedCacheField("selftypeid");
                AddFixedCacheField("field1");
                AddFixedCacheField("field2");
                AddFixedCacheField("field3");
                AddFixedCacheField("field4");
            }

            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("SELF");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 单据体自定义
        /// </summary>
        public class DsftypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// Adds no display columns at all: the key is columnname and the display column is
            /// showname. The eight fixed cache fields (fielddatatype, length, digit and the rest)
            /// carry the other per-column settings.
            /// </summary>
            public DsftypeBaseInfoConfig()
            {
                //DSF
                KeyField = "columnname";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = "单据体自定义列";
                DisplayField = "showname";
                MaxLayer = 3;
                RootLayerIdLength = 5;
                AddFixedCacheField("fielddatatype");
                AddFixedCacheField("length");
                AddFixedCacheField("digit");
                AddFixedCacheField("numbertype");
                AddFixedCacheField("basictype");
                AddFixedCacheField("fieldslist");
                AddFixedCacheField("basictypeohter");
                AddFixedCacheField("classname");
            }

            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("DSF");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// Cache data source used by every config in this class. Its only state is the type code
        /// passed to the constructor, which sets the procedure's cMode and decides which
        /// placeholder row, if any, GetDelta appends.
        /// </summary>
        public class XWBaseInfoCacheData : IXWBaseInfoCacheDataProvider
        {
            /// <summary>
            /// Set once in the constructor and never changed, so one instance always queries the
            /// same code.
            /// </summary>
            private string typeName;
            public XWBaseInfoCacheData(string typeName)
            {
                this.typeName = typeName;
            }

            /// <summary>
            /// Returns what xw_BS_GetBasicData yields for this code and version, followed by at
            /// most one placeholder row. The database helper is disposed when the using block ends,
            /// before the placeholder is added, so that step works only on the in-memory list.
            /// </summary>
            public IHashObjectList GetDelta(int lastMaxVersion)
            {
                // This empty list is replaced by the procedure result below and is never returned
                // as it stands.
                IHashObjectList rows = new HashObjectList();
                using(DbHelper dbHelper = AppUtils.CreateDbHelper())
                {
                    // For S and FM the version is forced to 0 before it is sent. A caller passing
                    // 57 therefore gets the same query as a first load with 0.
                    if (typeName == "S" || typeName == "FM") lastMaxVersion = 0;
                    // The three parameters must be added before ProcedureSelect runs: the type
                    // code, the version and the current user's ID from UserInfo.UserID, which
                    // tells the procedure which user is asking.
                    dbHelper.AddParameter("@cMode", typeName);
                    dbHelper.AddParameter("@nUpdateTag", lastMaxVersion);
                    dbHelper.AddParameter("@EtypeID", UserInfo.UserID);
                    rows = dbHelper.ProcedureSelect("xw_BS_GetBasicData");
                }
                #region 增加固定的虚拟项


                // The placeholder rows are added on every call, including calls with a nonzero
                // version, so a caller merging deltas receives the same row each time. Only P, R,
                // E, B, D and PP get one; every other code returns the procedure rows unchanged.
                switch (typeName)
            {
                // The goods placeholder uses the id YH with the full name 优惠 and empty code,
                // pinyin and comment. It is the only placeholder whose id is not OTHER.
                case "P":
                {
                    HashObject row = new HashObject();
                    row["ptypeid"] = "YH"; row["pusercode"] = "";
                    row["pfullname"] = "优惠";
                    row["pnamepy"] = "";
                    row["pcomment"] = "";row["ponnum"] = 0;
                    rows.Add(row);
                    break;
                }
                // Region placeholder: id OTHER, empty code, pinyin and comment, and sonnum 0.
                case "R":
                {
                        HashObject row = new HashObject();
                        row["rtypeid"] = "OTHER";  row["rusercode"] = "";
                    row["rfullname"] = "其它地区";
                    row["rnamepy"] = "";
                    row["rcomment"] = "";row["sonnum"] = 0;
                    rows.Add(row);
                    break;
                }
                // Staff placeholder: id OTHER with empty text for every other display column. The
                // ftDate birthday column also gets an empty string rather than a date.
                case "E":
                {
                        HashObject row = new HashObject();
                        row["etypeid"] = "OTHER";  row["eusercode"] = "";
                    row["efullname"] = "其他职员";
                    row["enamepy"] = "";
                    row["birthday"] = "";
                        row["departmentname"] = "";
                        row["tel"] = "";
                    row["address"] = "";
                    row["ecomment"] = "";row["sonnum"] = 0;
                    rows.Add(row);
                    break;
                }
                // Trading unit placeholder: id OTHER, with every display column and the cached
                // skqx set to empty text and sonnum 0. The cached ids definput and areatypeid are
                // not set on this row.
                case "B":
                {
                        HashObject row = new HashObject();
                        row["btypeid"] = "OTHER";row["bfullname"] = "其它单位"; row["busercode"] = "";row["bname"] = "";row["bnamepy"] = "";
                    row["area"] = "";row["telandaddress"] = "";row["fax"] = "";row["email"] = "";row["postcode"] = "";
                    row["bankandacount"] = "";row["bankaccounts"] = "";row["person"] = "";row["taxnumber"] = "";
                    row["bcomment"] = "";row["mophone"] = "";row["linker"] = "";row["linkertel"] = "";row["definputname"] = "";row["areatypeidname"] = "";
                    row["skqx"] = "";row["sonnum"] = 0;
                    rows.Add(row);
                    break;
                }
                // Department placeholder: id OTHER, empty code, pinyin and comment, and sonnum 0.
                case "D":
                  {
                      HashObject row = new HashObject();
                      row["dtypeid"] = "OTHER"; row["dusercode"] = "";
                      row["dfullname"] = "其它部门";
                      row["dnamepy"] = "";
                      row["dcomment"] = "";row["sonnum"] = 0;
                      rows.Add(row);
                      break;
                  }
                // Brand placeholder with id OTHER and empty code, pinyin and comment; the short
                // name column ppname is not set.
                case "PP":
                  {
                      HashObject row = new HashObject();
                      row["pptypeid"] = "OTHER";   row["ppusercode"] = "";
                      row["ppfullname"] = "其它品牌";
                      row["ppnamepy"] = "";
                      row["ppcomment"] = "";row["sonnum"] = 0;
                      rows.Add(row);
                      break;
                  }
            }
                // Returns the procedure rows with any placeholder at the end.
                return rows;

                #endregion
          }
        }

        /// <summary>
        /// Store config with 3 layers and cache code MD. It caches mdoutktypeid, mdbtypeid, mdtype,
        /// mdrtypeid, mdpricetype and mddiscount. Along with the voucher-body config, it is one of
        /// the two configs here that do not cache sonnum.
        /// </summary>
        public class MDtypeBaseInfoConfig : BaseInfoConfig
        {
            public MDtypeBaseInfoConfig()
            {
                //MD
                KeyField = "mdtypeid";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = "门店信息";
                DisplayField = "mdfullname";
                MaxLayer = 3;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "mdusercode", "门店编号", 100, null, FieldsList.flMdUserCode, BasicType.btMdType);
                AddDisplayField(XWFieldType.ftText, "mdfullname", "门店全名", 200, null, FieldsList.flMdFullName, BasicType.btMdType);
                AddDisplayField(XWFieldType.ftText, "mdtel", "电话", 256, null, FieldsList.flMdTel, BasicType.btMdType);
                AddDisplayField(XWFieldType.ftText, "mdcomment", "备注", 256, null, FieldsList.flMdComment, BasicType.btMdType);
                AddFixedCacheField("mdoutktypeid");
                AddFixedCacheField("mdbtypeid");
                AddFixedCacheField("mdtype");
                AddFixedCacheField("mdrtypeid");
                AddFixedCacheField("mdpricetype");
                AddFixedCacheField("mddiscount");
            }

            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("MD");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 现金券类型
        /// </summary>
        public class XJtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// Cash coupon type config with 5 layers and only name and comment columns; no code
            /// column is added.
            /// </summary>
            public XJtypeBaseInfoConfig()
            {
                //XJ
                KeyField = "xjtypeid";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = "现金券类型";
                DisplayField = "xjfullname";
                MaxLayer = 5;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "xjfullname", "现金券类型", 200, null, FieldsList.flXJFullName, BasicType.btXJType);
                AddDisplayField(XWFieldType.ftText, "xjcomment", "现金券类型备注", 256, null, FieldsList.flXJMemo, BasicType.btXJType);
                AddFixedCacheField("sonnum");
            }

            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("XJ");
                return cacheDataProvider;
            }
        }
        /// <summary>
        /// 货位类型配置(快捷)
        /// </summary>
        public class SLtypeBaseInfoConfig : BaseInfoConfig
        {
            /// <summary>
            /// Storage location config with 5 layers and cache code SL. It caches ktypeid, the
            /// column name KtypeBaseInfoConfig uses as its key.
            /// </summary>
            public SLtypeBaseInfoConfig()
            {
                KeyField = "sltypeid";
                BaseInfoMaxVersionField = "updatetag";
                DisplayName = "货位信息";
                DisplayField = "slfullname";
                MaxLayer = 5;
                RootLayerIdLength = 5;
                AddDisplayField(XWFieldType.ftText, "slusercode", "货位编号", 100, null, FieldsList.flSLUserCode, BasicType.btSLType);
                AddDisplayField(XWFieldType.ftText, "slfullname", "货位全名", 200, null, FieldsList.flSLFullName, BasicType.btSLType);
                AddDisplayField(XWFieldType.ftText, "slname", "货位简名", 200, null, FieldsList.flSLName, BasicType.btSLType);
                AddDisplayField(XWFieldType.ftText, "slnamepy", "货位拼音码", 200, null, FieldsList.flSLNamePy, BasicType.btSLType);
                AddDisplayField(XWFieldType.ftText, "slcomment", "货位备注", 256, null, FieldsList.flSLMemo, BasicType.btSLType);
                AddFixedCacheField("sonnum");
                AddFixedCacheField("slrec");
                AddFixedCacheField("ktypeid");
            }

            public override IXWBaseInfoCacheDataProvider GetBaseInfoCacheDataProvider()
            {
                IXWBaseInfoCacheDataProvider cacheDataProvider = new XWBaseInfoCacheData("SL");
                return cacheDataProvider;
            }
        }

        /// <summary>
        /// Puts the configs into XWSettings when RegisterProfileBaseInfo is called; that public
        /// method only delegates to RegisterBaseUserInfo.
        /// </summary>
        public class ProfileBaseInfoProvider : IXWProfileBaseInfoProvider
        {
            public void RegisterProfileBaseInfo()
            {
                RegisterBaseUserInfo();
            }

            /// <summary>
            /// 注册基本用户资料
            /// </summary>
            private void RegisterBaseUserInfo()
            {
                // Builds each config and registers it under its group name, one after another,
                // reusing one variable. Every config class in XWCommon is registered exactly once,
                // 27 in all. Because the constructors read SysData and custom field settings, the
                // values in effect when this runs are the ones the registered configs keep.
                XWBaseInfoConfig baseInfoConfig = new XWCommon.PtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("ptype", baseInfoConfig);

                baseInfoConfig = new XWCommon.BtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("btype", baseInfoConfig);

                baseInfoConfig = new XWCommon.EtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("etype", baseInfoConfig);

                baseInfoConfig = new XWCommon.KtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("ktype", baseInfoConfig);

                baseInfoConfig = new XWCommon.DtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("dtype", baseInfoConfig);

                // The region config goes under rtype, matching the rtype branch of
                // GetDisallowFields and its KeyField rtypeid rather than the class name.
                baseInfoConfig = new XWCommon.AreatypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("rtype", baseInfoConfig);

                baseInfoConfig = new XWCommon.AtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("atype", baseInfoConfig);

                // vtype has no branch in XWColumnPermitProvider, and neither do ztype, fdctype,
                // fdutype, fdatype and xjtype, registered below.
                baseInfoConfig = new XWCommon.VtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("vtype", baseInfoConfig);

                baseInfoConfig = new XWCommon.MtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("mtype", baseInfoConfig);

                baseInfoConfig = new XWCommon.ZtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("ztype", baseInfoConfig);

                baseInfoConfig = new XWCommon.CtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("ctype", baseInfoConfig);

                baseInfoConfig = new XWCommon.FtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("ftype", baseInfoConfig);

                baseInfoConfig = new XWCommon.FMtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("fmtype", baseInfoConfig);

                baseInfoConfig = new XWCommon.StypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("stype", baseInfoConfig);

                baseInfoConfig = new XWCommon.ZCtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("zctype", baseInfoConfig);

                baseInfoConfig = new XWCommon.FDtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("fdtype", baseInfoConfig);

                baseInfoConfig = new XWCommon.FDCtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("fdctype", baseInfoConfig);

                baseInfoConfig = new XWCommon.FDUtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("fdutype", baseInfoConfig);

                baseInfoConfig = new XWCommon.FDAtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("fdatype", baseInfoConfig);

                baseInfoConfig = new XWCommon.LXtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("lxtype", baseInfoConfig);

                baseInfoConfig = new XWCommon.PPtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("pptype", baseInfoConfig);

                baseInfoConfig = new XWCommon.KWtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("kwtype", baseInfoConfig);

                // xjtype and sltype are registered before selftype, dsftype and mdtype, even
                // though MDtypeBaseInfoConfig is declared earlier in the class. The sequence in
                // this method is the order XWSettings receives them.
                baseInfoConfig = new XWCommon.XJtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("xjtype", baseInfoConfig);

                baseInfoConfig = new XWCommon.SLtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("sltype", baseInfoConfig);

				// The last three registrations cover the self-defined type, the voucher-body
				// custom column list and stores, and each of these group names has a branch in
				// GetDisallowFields.
				baseInfoConfig = new XWCommon.SelftypeBaseInfoConfig();
				XWSettings.RegisterProfileBaseInfo("selftype", baseInfoConfig);

				baseInfoConfig = new XWCommon.DsftypeBaseInfoConfig();
				XWSettings.RegisterProfileBaseInfo("dsftype", baseInfoConfig);

				baseInfoConfig = new XWCommon.MDtypeBaseInfoConfig();
                XWSettings.RegisterProfileBaseInfo("mdtype", baseInfoConfig);
            }
        }
        #endregion
    }
}
