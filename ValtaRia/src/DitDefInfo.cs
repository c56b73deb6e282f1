/*
 * Holds the client-cached "ditdefinfo" hash and exposes its integer settings as static properties.
 * The cache delivers values through SetData, which replaces the shared static hash, so every
 * reader sees the latest value.
 */
using System;
using Carpa.Collections;
using Carpa.Windows.Common;
using Carpa.Windows.Common.BizObjects;
using ValtaRia.Common;


namespace ValtaRia
{
    public  class DitDefInfo:IClientCacheConsumer
    {

        public const string CacheName = "ditdefinfo";

        public static IHashObject Data
        {
            get { return data; }
            // Null becomes an empty hash so the properties always read from an object.
            set
            {
                if (value == null)
                    data = new HashObject();
                else
                    data = value;
            }
        }
        static IHashObject data = new HashObject();
        public void SetData(object value)
        {
            // A null value also fails the is-test and throws.
            if (!(value is IHashObject))
                throw new Exception(string.Format("不可预期的缓存值", ""));

            data = (IHashObject)value;
        }
        /// <summary>
        /// Each property reads the hash on every call.
        /// </summary>
        public static int DitQty { get { return Data.GetValue<int>("ditqty"); } }
        public static int DitPrice { get { return Data.GetValue<int>("ditprice"); } }
        public static int DitTotal { get { return Data.GetValue<int>("dittotal"); } }
        public static int DitDiscount { get { return Data.GetValue<int>("ditdiscount"); } }
        public static int DitTax { get { return Data.GetValue<int>("dittax"); } }
        public static int DitUnitRate { get { return Data.GetValue<int>("ditunitrate"); } }
        public static int DitcentRate { get { return Data.GetValue<int>("ditcentrate"); } }

    }
}
