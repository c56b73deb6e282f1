/*
 * Builds a call to any stored procedure whose name and parameters are supplied at run time. Either
 * constructor fills the parameter list, and Run executes it and returns the output hash with the
 * return value added under Str_ReturnValue.
 */
using System.Data;
using System.Collections.Generic;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetDisplayHeaderData : Proc
    {
        public GetDisplayHeaderData(IHashObject paramsDictionary,string procname)
            : base(procname)
        {
            foreach (string key in paramsDictionary.Keys)
            {
                // Each dictionary key becomes a parameter name, and its value, read as a string
                // with an empty fallback, becomes the key paired with it.
                this.Add(key, paramsDictionary.GetValue<string>(key, string.Empty));
            }
        }

        public GetDisplayHeaderData(List<string> keyList, string procname)
            : base(procname)
        {
            foreach (string str in keyList)
            {
                // The same string serves as both parameter name and key, so param must use these
                // exact strings.
                this.Add(str, str);
            }
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ho = new HashObject();
            int returnvalue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name,out ho);
            ho[Str_ReturnValue] = returnvalue;
            this.ReturnValues.Add(Str_ReturnValue, ho);
        }
    }
}
