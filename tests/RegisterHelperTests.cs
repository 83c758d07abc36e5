/*
 * Checks which lines of a text each of the two RegisterHelper filters keeps.
 */
using Xunit;

namespace RegisterMaschine.Tests
{
    public class RegisterHelperTests
    {
        /// <summary>
        /// Mixes CRLF and LF endings, a note line and an uppercase B.
        /// </summary>
        private const string Text = "#A={@,a}\r\nnote\r\nb0=(1,1)\n#R1=a\nB1=s";

        [Fact]
        public void ConvertToCodeKeepsHashAndBLinesInOrder()
        {
            Assert.Equal(new[] { "#A={@,a}", "b0=(1,1)", "#R1=a", "B1=s" }, RegisterHelper.ConvertToCode(Text));
        }

        [Fact]
        public void ConvertToRunableCodeKeepsOnlyBLines()
        {
            Assert.Equal(new[] { "b0=(1,1)", "B1=s" }, RegisterHelper.ConvertToRunableCode(Text));
        }
    }
}
