/*
 * Loads Example.Program into RegisterKern, once as raw text and once as filtered lines, and checks
 * the loaded state and the state after running.
 */
using Xunit;

namespace RegisterMaschine.Tests
{
    public class RegisterKernTests
    {
        [Fact]
        public void LoadsAlphabetRegistersAndInstructionsFromCrlfText()
        {
            RegisterKern kern = new RegisterKern(Example.Program);

            Assert.Equal(new[] { "@", "a", "b" }, kern.Alphabet);
            // Loaded registers end in @, and a register the program never sets holds just @.
            Assert.Equal("ab@", kern.Registers[1]);
            Assert.Equal("@", kern.Registers[2]);
            Assert.Equal(8, kern.RunCodeLines.Count);
            Assert.All(kern.RunCodeLines, line => Assert.StartsWith("b", line.Line));
        }

        [Fact]
        public void RunReversesR1IntoR2UntilStop()
        {
            RegisterKern kern = new RegisterKern(RegisterHelper.ConvertToCode(Example.Program));

            Assert.Throws<StopException>((System.Action)(() => { while (true) kern.Run(); }));

            Assert.Equal("ba@", kern.Registers[2]);
            Assert.Equal("@", kern.Registers[1]);
            // Execution ends on b7=s, the eighth instruction, at index 7.
            Assert.Equal(7, kern.CurrentCodeLineNumber);
        }
    }
}
