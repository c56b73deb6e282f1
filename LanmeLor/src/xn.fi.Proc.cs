/*
 * Six wrappers for procedures that each return a single figure through an output parameter. These
 * cover the lowest price, the newest price, the quantity sold, the order stock, the goods stock
 * and the AP/AR total for an employee. Each constructor binds the input keys and then one output
 * key with a default of "". Each Run calls base.Run, then ExecuteOutputParameterProcedure, and
 * returns that helper's hash as it is, with no return code added.
 */
using Galbenia.Web.Attributes;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetPtypePriceLow : Proc
    {
        public GetPtypePriceLow()
           
            : base("xw_yw_GetPtypePriceLow")
        {
            Add("@szPTypeID", "ptypeid");
            // "recprice" is the output value. Its default of "" lets the caller omit it and still
            // bind the parameter.
            Add("@recprice", "recprice", "");

        }


        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            // The helper's hash is published unchanged, so the figure must be read by whatever key
            // that helper uses for "@recprice".
            IHashObject retParam = dbHelper.ExecuteOutputParameterProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, retParam);
        }
    }
    public class GetPtypePriceNew : Proc
    {
        public GetPtypePriceNew()
           
            : base("xw_yw_GetPtypePriceNew") 
        {
            Add("@szPTypeID", "ptypeid");
            Add("@recprice", "recprice", "");

        }


        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            IHashObject retParam = dbHelper.ExecuteOutputParameterProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, retParam);
        }


    }
    public class GetPtypeSale :Proc
    {
        public GetPtypeSale()
           
            : base("xw_yw_GetPtypeSale") 
        {
            // The four inputs default to null, and "@Nqty" to "", so any of them may be left out
            // of the request.
            Add("@BEGINDATE", "begindate",null);
            Add("@ENDDATE", "enddate", null);
            Add("@Ptypeid", "ptypeid", null);
            Add("@OPERATORID", "operatorid", null);
          
            Add("@Nqty", "nqty", "");

        }


        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            IHashObject retParam = dbHelper.ExecuteOutputParameterProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, retParam);
        }
    }
    public class GetOrderStock : Proc
    {
        public GetOrderStock()

            : base("xw_yw_GetOrderStock")
        {
            // The procedure's "Fi"-prefixed parameters read the plain keys "ktypeid" and
            // "ptypeid". GetGoodsStock below uses the same mapping.
            Add("@Fiktypeid", "ktypeid");
            Add("@Fiptypeid", "ptypeid");
            Add("@OperatorID", "operatorid"); ;
            Add("@qty", "qty", "");

        }


        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            IHashObject retParam = dbHelper.ExecuteOutputParameterProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, retParam);
        }
    }
    public class GetGoodsStock :Proc
    {
        public GetGoodsStock()

            : base("xw_yw_GetGoodsStock")
        {
            Add("@Fiktypeid", "ktypeid");
            Add("@Fiptypeid", "ptypeid");
            Add("@OperatorID", "operatorid"); ;
            Add("@qty", "qty", "");

        }


        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            IHashObject retParam = dbHelper.ExecuteOutputParameterProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, retParam);
        }
    }
    public class GetEtypeApAr : Proc
    {
        public GetEtypeApAr()
           

            : base("xw_yw_GetEtypeApAr")
        {
            Add("@Cmode", "cmode");
            Add("@eTypeID", "etypeid");
            Add("@BEGINDATE", "begindate");
            // "@ENDDATE" defaults to "" while "@BEGINDATE" has no default. Only the end date may
            // be omitted, and "ntotal" carries the result back.
            Add("@ENDDATE", "enddate", "");
            Add("@OPERATORID", "operatorid");
            Add("@NTotal", "ntotal", "");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            IHashObject retParam = dbHelper.ExecuteOutputParameterProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, retParam);
        }
    }

}
