/*
 * Saves one control's layout and field settings through Xw_SaveLayout and stores the integer from
 * ExecuteNonQueryProcedure under Str_ReturnValue. Position, size, tab settings, visibility,
 * fieldlist, expressvisible and layouttype default to 0, parent to LayoutSELF and classname to an
 * empty string. Most other entries, including type, length, digit, matching, must and caption,
 * default to null.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveLayoutProc : Proc
    {
        public SaveLayoutProc() : base("Xw_SaveLayout")
        {
            this.Add("@GroupID", "groupid",null); 
            this.Add("@ControlName", "controlname",null); 
            this.Add("@Width", "width",0); 
            this.Add("@Height", "height",0); 
            this.Add("@Left", "left",0); 
            this.Add("@Top", "top",0); 
            this.Add("@TabOrder", "taborder",0); 
            this.Add("@TabStop", "tabstop",0); 
            this.Add("@Visible", "visible",0); 
            this.Add("@FieldDataType", "fielddatatype",null); 
            this.Add("@NumberType", "numbertype",null); 
            this.Add("@BasicType", "basictype",null);
            // The key is fieldlist, not fieldslist as in SaveBaseInfoCustomFieldsProc, so a caller
            // must send the singular form here.
            this.Add("@FieldsList", "fieldlist", 0);
            this.Add("@BasicTypeOther", "basictypeother",null); 
            this.Add("@ExpressVisible", "expressvisible",0); 
            this.Add("@Length", "length",null); 
            this.Add("@Digit", "digit",null); 
            this.Add("@LayoutType", "layouttype",0); 
            this.Add("@AllowEditAfterPost", "alloweditafterpost",null); 
            this.Add("@OtherFieldDataType", "otherfielddatatype",null); 
            this.Add("@MatchControl", "matchcontrol",null); 
            this.Add("@MatchBasicType", "matchbasictype",null); 
            this.Add("@MatchFieldsList", "matchfieldslist",null);
            this.Add("@Must", "must", null); 
            // The caption comes from displaycaption, while SaveBaseInfoCustomFieldsProc reads
            // bsfcaption for the same parameter.
            this.Add("@Caption", "displaycaption",null);
            this.Add("@Parent", "parent","LayoutSELF");
            this.Add("@ClassName", "classname", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int iRet = dbHelper.ExecuteNonQueryProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, iRet);
        }
    }
    
}
