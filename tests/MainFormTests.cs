/*
 * Drives MainForm through its controls as a user would: types a program, clicks Load then Run, and
 * reads the register items and the status label.
 */
using System.Windows.Forms;
using Xunit;

namespace RegisterMaschine.Tests
{
    public class MainFormTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too, since the register items sit inside the flow panel; a
            // missing name throws on index 0.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static MainForm RunProgram(string text)
        {
            MainForm form = new MainForm();
            // PerformClick does nothing on a button that cannot be selected, so the form must be
            // shown first.
            form.Show();
            Find<TextBox>(form, "textBoxCode").Text = text;
            Find<Button>(form, "buttonLoad").PerformClick();
            Find<Button>(form, "buttonRun").PerformClick();
            return form;
        }

        [Fact]
        public void LoadAndRunShowRegistersAndStop()
        {
            using (MainForm form = RunProgram(Example.Program))
            {
                Assert.Equal("ba@", Find<RegisterItem>(form, "R2").RValue);
                Assert.Equal("@", Find<RegisterItem>(form, "R1").RValue);
                Assert.Equal("Stop", Find<Label>(form, "labelStatus").Text);
            }
        }

        [Fact]
        public void EmptyProgramShowsErrorInStatus()
        {
            using (MainForm form = RunProgram(""))
            {
                // Whether loading fails and leaves kern null or running fails, the status shows an
                // error message rather than Stop.
                string status = Find<Label>(form, "labelStatus").Text;
                Assert.NotEqual("", status);
                Assert.NotEqual("Stop", status);
            }
        }
    }
}
