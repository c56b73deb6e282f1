/*
 * Groups the inputs for ClientDAL.Web_IncomeStatement. That method sends only Operatorid and Qtype
 * to the stored procedure and places Dbname, escaped and bracketed, in front of the procedure
 * name. Guid and Stypeid are not read there.
 */
using System;

namespace ZenreRo.Bean
{
    class WEB_INCOMESTATEMENT_PARAMS
    {
        private string guid;

        public string Guid
        {
            get { return guid; }
            set { guid = value; }
        }
        private string operatorid;

        public string Operatorid
        {
            get { return operatorid; }
            set { operatorid = value; }
        }
        private string dbname;

        public string Dbname
        {
            get { return dbname; }
            set { dbname = value; }
        }
        private string stypeid;

        public string Stypeid
        {
            get { return stypeid; }
            set { stypeid = value; }
        }
        private int qtype;

        public int Qtype
        {
            get { return qtype; }
            set { qtype = value; }
        }
    }
}
