/*
 * Fixes the contract of HashObject and the JSON serializer. GetValue converts stored strings,
 * numbers and DBNull to the asked type or the given default. Keys keep their insertion order.
 * Clone makes an independent copy. Case is ignored only when asked. JSON objects and arrays map to
 * hash objects and lists and back.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Galbenia.Web.Ajax;
using Galbenia.Web.Script;
using Xunit;

namespace Data.Tests
{
    public class HashObjectTests
    {
        /// <summary>
        /// Sale is 11, so both the number 11 and the text "Sale" can be converted to it.
        /// </summary>
        enum Kind { None, Sale = 11 }

        [Fact]
        public void GetValueConvertsStoredValues()
        {
            var h = new HashObject();
            h["n"] = "12";
            h["empty"] = "";
            h["null"] = DBNull.Value;
            h["flag"] = "1";
            h["kind"] = 11;
            h["kindText"] = "Sale";
            h["money"] = 1.5;

            Assert.Equal(12, h.GetValue<int>("n"));
            Assert.Equal("12", h.GetValue<string>("n"));
            // An empty string counts as missing for an int, so the default 7 is used. For a string
            // it is returned as it is.
            Assert.Equal(7, h.GetValue("empty", 7));
            Assert.Equal("", h.GetValue("empty", "x"));
            // DBNull also falls back to the default, while a missing key without a default gives
            // the type's zero.
            Assert.Equal(5, h.GetValue("null", 5));
            Assert.Equal(3, h.GetValue("missing", 3));
            Assert.Equal(0, h.GetValue<int>("missing"));
            Assert.True(h.GetValue<bool>("flag"));
            Assert.Equal(Kind.Sale, h.GetValue<Kind>("kind"));
            Assert.Equal(Kind.Sale, h.GetValue<Kind>("kindText"));
            Assert.Equal(1.5m, h.GetValue<decimal>("money"));
            // The indexer gives null for a missing key rather than throwing.
            Assert.Null(h["missing"]);
            // Text that names no number cannot become an int and throws FormatException.
            Assert.Throws<FormatException>(() => h.GetValue<int>("kindText"));
        }

        [Fact]
        public void KeysKeepInsertionOrderAndCloneIsIndependent()
        {
            var h = new HashObject();
            h["b"] = 1;
            h["a"] = 2;
            h["c"] = 3;
            // Removing "a" and adding it back moves it to the end, while reassigning "b" keeps its
            // place: the order becomes b, c, a.
            h.Remove("a");
            h["a"] = 4;
            h["b"] = 5;
            Assert.Equal(new[] { "b", "c", "a" }, h.Keys.ToArray());
            Assert.Equal(new object[] { 5, 3, 4 }, h.Values.ToArray());

            var copy = (HashObject)h.Clone();
            copy["b"] = 9;
            Assert.Equal(5, h["b"]);
            // Add refuses an existing key, unlike the indexer, which overwrites.
            Assert.Throws<ArgumentException>(() => h.Add("c", 0));

            var ignoreCase = new HashObject(true);
            ignoreCase["@szNumber"] = "x";
            Assert.Equal("x", ignoreCase.GetValue<string>("@sznumber"));
            // The default constructor compares keys with case, so "B" does not match "b".
            Assert.False(h.ContainsKey("B"));
        }

        [Fact]
        public void SerializerMapsJsonToHashObjectsAndBack()
        {
            var serializer = JavaScriptSerializer.CreateInstance();
            // Nested objects become HashObject, whole numbers int, 2.50 a decimal, an array of
            // objects an IHashObjectList and a mixed array an IList. The date text stays a string.
            var obj = serializer.Deserialize<IHashObject>("{\"billData\":{\"vchtype\":11,\"total\":2.50,\"rows\":[{\"ptypeid\":\"0001\"}],\"tags\":[1,\"a\"]},\"date\":\"2026-12-18\"}");
            var bill = obj.GetValue<IHashObject>("billData");
            Assert.IsType<HashObject>(bill);
            Assert.Equal(11, bill["vchtype"]);
            Assert.Equal(2.50m, bill["total"]);
            Assert.Equal("0001", bill.GetValue<IHashObjectList>("rows")[0]["ptypeid"]);
            Assert.Equal(new object[] { 1, "a" }, bill.GetValue<IList>("tags").Cast<object>().ToArray());
            Assert.Equal("2026-12-18", obj["date"]);

            var table = new DataTable();
            table.Columns.Add("name", typeof(string));
            table.Rows.Add("x");
            var h = new HashObject();
            h["z"] = table;
            h["a"] = null;
            // A DataTable is written as an array of row objects keyed by column name, and a null
            // value as null, in key order.
            Assert.Equal("{\"z\":[{\"name\":\"x\"}],\"a\":null}",
                serializer.Serialize(h, JavaScriptSerializer.SerializationFormat.JSON));
        }
    }
}
