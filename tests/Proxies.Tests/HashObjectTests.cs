using Carpa.Collections;
using Xunit;

namespace Proxies.Tests
{
    public class HashObjectTests
    {
        [Fact]
        public void GetHashObjectTakesBlankTextAsMissing()
        {
            IHashObject row = new HashObject("qty", "3", "blank", " ");

            Assert.Equal(3, row.GetHashObject("qty", 0));
            Assert.Equal(5, row.GetHashObject("blank", 5));
            Assert.Equal("none", row.GetHashObject("blank", "none"));
            Assert.Equal(" ", row.GetValue<string>("blank"));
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
