namespace ZenreRo.Bean
{
    /// <summary>
    /// The relay's SEND_HH_DD_RESULT reply: ids and mobiles are '|'-separated, in the same order;
    /// Status "0" means sent.
    /// </summary>
    class MessageResultParams
    {
        public string Msg_id { get; set; }

        public string Invaliduser { get; set; }

        public string Send_mobiles { get; set; }

        public string Dbname { get; set; }

        public string Status { get; set; }

        public string Statusinfo { get; set; }
    }
}
