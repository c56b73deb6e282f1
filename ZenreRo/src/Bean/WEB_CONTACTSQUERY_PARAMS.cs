/*
 * Plain property bag: Operatorid, Fullname, int Qtype and Dbname, without logic.
 */
namespace ZenreRo.Bean
{
    class WEB_CONTACTSQUERY_PARAMS
    {
        public string Operatorid { get; set; }

        public string Fullname { get; set; }

        public int Qtype { get; set; }

        public string Dbname { get; set; }
    }
}
