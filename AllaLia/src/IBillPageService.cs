/*
 * Declares a service that builds an IGoodsBillHelper from a given DbHelper.
 */
using Galbenia.Web.Script;
using DorneLix;

namespace AllaLia
{
    public interface IBillPageService
    {
        IGoodsBillHelper GoodsBillHelper(DbHelper dbHelper);
    }
}
