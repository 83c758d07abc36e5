/*
 * Checks that CodeLine sorts each kind of program line and splits out its parameters, and that a
 * malformed instruction throws.
 */
using Xunit;

namespace RegisterMaschine.Tests
{
    public class CodeLineTests
    {
        [Fact]
        public void TellsEachKindOfLineApart()
        {
            Assert.Equal(CodeType.WRITE, new CodeLine("b2=(2,1)").CodeType);
            Assert.Equal(CodeType.DELETE, new CodeLine("b1=(1,0)").CodeType);
            // A space after a comma must not change the kind or the parameters.
            Assert.Equal(CodeType.DELETE, new CodeLine("b1=(1, 0)").CodeType);
            Assert.Equal(CodeType.JUMP, new CodeLine("b0=(1,7,1,4)").CodeType);
            Assert.Equal(CodeType.STOP, new CodeLine("b7=s").CodeType);

            CodeLine alphabet = new CodeLine("#A={@,a,b}");
            Assert.Equal(CodeType.INIT_ALPH, alphabet.CodeType);
            Assert.Equal(new[] { "@", "a", "b" }, alphabet.Params);
            Assert.Equal(new[] { "@", "a", "b" }, new CodeLine("#A={@, a, b}").Params);

            CodeLine register = new CodeLine("#R1=ab");
            Assert.Equal(CodeType.INIT_REG, register.CodeType);
            // For a register line, B holds the register number and Code the starting contents.
            Assert.Equal("1", register.B);
            Assert.Equal("ab", register.Code);
            // An s as the register value still reads as INIT_REG, not STOP.
            Assert.Equal(CodeType.INIT_REG, new CodeLine("#R1=s").CodeType);
        }

        [Fact]
        public void BrokenInstructionIsSyntaxError()
        {
            // Missing parentheses or too few numbers throw a plain Exception whose message quotes
            // the line.
            Assert.Equal("Syntax Error: b1=1,0", Assert.Throws<System.Exception>(() => new CodeLine("b1=1,0")).Message);
            Assert.Equal("Syntax Error: b1=(1)", Assert.Throws<System.Exception>(() => new CodeLine("b1=(1)")).Message);
        }
    }
}
