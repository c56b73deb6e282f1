/*
 * Stores one control's layout and field definition through Xw_BS_SaveLayout, covering position,
 * size, tab order, visibility, data type, lookups and caption. Unlike SaveLayoutProc, nearly every
 * key has a concrete default, so an unsupplied entry sends a number or string rather than null.
 * Only groupid and controlname default to null.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveBaseInfoCustomFieldsProc : Proc
    {
        public SaveBaseInfoCustomFieldsProc()
            : base("Xw_BS_SaveLayout")
        {
            this.Add("@GroupID", "groupid", null);
            this.Add("@ControlName", "controlname", null);
            this.Add("@Width", "width", 0);
            this.Add("@Height", "height", 0);
            this.Add("@Left", "left", 0);
            this.Add("@Top", "top", 0);
            this.Add("@TabOrder", "taborder", 0);
            this.Add("@TabStop", "tabstop", 0);
            this.Add("@Visible", "visible", 0);
			this.Add("@FieldDataType", "fielddatatype", 0);
            // Length defaults to 256, numbertype to -1, and expressvisible and layouttype to 1;
            // the other numeric entries default to 0.
            this.Add("@NumberType", "numbertype", -1);
            this.Add("@BasicType", "basictype", 0);
            this.Add("@FieldsList", "fieldslist", 0);
            this.Add("@BasicTypeOther", "basictypeother", 0);
            this.Add("@ExpressVisible", "expressvisible", 1);
            this.Add("@Length", "length", 256);
            this.Add("@Digit", "digit", 0);
            this.Add("@LayoutType", "layouttype", 1);
            this.Add("@AllowEditAfterPost", "alloweditafterpost", 0);
            this.Add("@OtherFieldDataType", "otherfielddatatype", 0);
            this.Add("@MatchControl", "matchcontrol", "");
            this.Add("@MatchBasicType", "matchbasictype", 0);
            // The key is matchfieldlist, not matchfieldslist as in SaveLayoutProc.
            this.Add("@MatchFieldsList", "matchfieldlist", 0);
            this.Add("@Must", "must", 0);
            // The caption is read from bsfcaption, while SaveLayoutProc reads displaycaption for
            // the same parameter.
            this.Add("@Caption", "bsfcaption", "");
            this.Add("@Parent", "parent", "LayoutSELF");
            this.Add("@ClassName", "classname", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int iRet = dbHelper.ExecuteNonQueryProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, iRet);
        }
    }
}
