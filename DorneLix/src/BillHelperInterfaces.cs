using Galbenia.Web.Script;

namespace DorneLix
{
    /// <summary>
    /// Grid queries of a goods bill page.
    /// </summary>
    public interface IGoodsBillHelper
    {
        IHashObject GridQueryInfo(HashObject info, string Basetype);
    }

    /// <summary>
    /// What a bill page service asks of its bill: a new bill of a type, a bill loaded by its page parameters, a save.
    /// </summary>
    public interface IBillServiceHelper
    {
        IHashObject NewBill(VchType vchType);

        IHashObject LoadBill(IHashObject pageParams);

        void SaveBill(IHashObject bill);
    }
}
