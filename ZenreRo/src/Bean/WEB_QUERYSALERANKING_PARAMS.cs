/*
 * Plain property bag of four strings: Operatorid, Date, Parid, Dbname; no logic.
 */
namespace ZenreRo.Bean
{
    class WEB_QUERYSALERANKING_PARAMS
    {
        public string Operatorid { get; set; }

        public string Date { get; set; }

        public string Parid { get; set; }

        public string Dbname { get; set; }
    }
}
