/*
 * Checks the PeldaRa client pieces: the expression calculator, the byte-counted length cut of the
 * text edit, and the tag library that registers the controls under the PeldaRa prefix.
 */
using Carpa.Windows.Gaml;
using PeldaRa;
using Xunit;

namespace Client.Tests
{
    public class PeldaRaTests
    {
        [Fact]
        public void ExpressionEditorArithmeticFollowsPrecedenceAndBraces()
        {
            ReversePolishNotation rpn = new ReversePolishNotation();
            Assert.Equal(7, rpn.Calculate("1+2*3"));
            Assert.Equal(9, rpn.Calculate("(1+2)*3"));
            Assert.Equal(-9, rpn.Calculate("-(1+2)*3"));
            // Traced: the bracket gives 5, times 4 is 20, and 1 - 20 is -19, so multiplication
            // binds tighter than subtraction.
            Assert.Equal(-19, rpn.Calculate("1-(2+3)*4"));
            // Division is not integer division: 12/8 yields 1.5.
            Assert.Equal(1.5, rpn.Calculate("12/8"));
            // The result is kept within the bounds given.
            Assert.Equal(100, rpn.Calculate("50*3", 100, 0));
        }

        [Fact]
        public void TextEditCutsTextOverItsByteLength()
        {
            // A character above 128 counts two against MaxLength.
            GraspTextEdit edit = new GraspTextEdit { MaxLength = 5 };
            // Counted in bytes, the text takes 2+2+1+1 = 6 against a limit of 5, so the last
            // character is dropped.
            edit.Text = "中文ab";
            Assert.Equal("中文a", edit.Text);
            // Five one-byte characters exactly fill the limit and are kept whole.
            edit.Text = "abcde";
            Assert.Equal("abcde", edit.Text);
        }

        [Fact]
        public void TagLibraryOfThePrefixRegistersTheControls()
        {
            TagLibrary library = TagLibrary.GetLibrary("PeldaRa");
            Assert.IsType<GraspControlTagLibrary>(library);
            Assert.Equal(typeof(GraspTextEdit), library.GetTag("GraspTextEdit").Type);
            TagInfo grid = library.GetTag("GraspGrid");
            Assert.Equal("PeldaRa.GraspGrid", grid.Type.FullName);
            Assert.Equal("PagerDataSource", grid.ServerContextPropName);
            Assert.True(grid.IsUIObjectContainer);
        }
    }
}
