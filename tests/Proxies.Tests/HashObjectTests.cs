using System.Collections;
using Carpa.Collections;
using DorneLix.Proxy;
using Xunit;

namespace Proxies.Tests
{
    public class HashObjectTests
    {
        [Fact]
        public void GetValueConvertsDecodedValuesToTheTypeAskedFor()
        {
            IHashObject row = new HashObject("qty", 3, "price", "2.5", "state", 1, "name", "SaveDraft", "blank", " ", "rows", new ArrayList { new HashObject() });

            Assert.Equal(3m, row.GetValue<decimal>("qty"));
            Assert.Equal(2.5, row.GetValue<double>("price"));
            Assert.Equal(BillSaveState.SaveDraft, row.GetValue<BillSaveState>("state"));
            Assert.Equal(BillSaveState.SaveDraft, row.GetValue<BillSaveState>("name"));
            Assert.Equal(7, row.GetValue("missing", 7));
            Assert.Null(row["missing"]);
            Assert.Equal(5, row.GetHashObject("blank", 5));
            Assert.Single(row.GetValue<IHashObjectList>("rows"));
        }

        [Fact]
        public void DeepCloneDoesNotShareNestedObjects()
        {
            IHashObject inner = new HashObject("a", 1);
            IHashObject outer = new HashObject("inner", inner);

            IHashObject shallow = outer.Clone();
            IHashObject deep = outer.Clone(true);
            inner["a"] = 2;

            Assert.Equal(2, shallow.GetValue<IHashObject>("inner").GetValue<int>("a"));
            Assert.Equal(1, deep.GetValue<IHashObject>("inner").GetValue<int>("a"));
        }
    }
}
