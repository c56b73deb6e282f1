/*
 * Plain property bag of four strings: Ptypeid, Ktypeid, Operatorid and Dbname, without logic.
 */
namespace ZenreRo.Bean
{
    class WEB_QUERY_GOODS_STOCK_RANK_PARAMS
    {
        public string Ptypeid { get; set; }

        public string Ktypeid { get; set; }

        public string Operatorid { get; set; }

        public string Dbname { get; set; }
    }
}
