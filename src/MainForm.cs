using System;
using System.Windows.Forms;

namespace RegisterMaschine
{
    /// <summary>
    /// Loads the typed program into a RegisterKern, steps or runs it, and shows the runnable
    /// lines and the ten registers.
    /// </summary>
    public partial class MainForm : Form
    {
        private RegisterKern kern;

        private RegisterItem[] registerItems = new RegisterItem[10];

        public MainForm()
        {
            InitializeComponent();

            for (int i = 0; i < registerItems.Length; i++)
            {
                registerItems[i] = new RegisterItem();
                registerItems[i].Name = "R" + i;
                registerItems[i].RName = "R" + i;
                flowLayoutPanelRegisters.Controls.Add(registerItems[i]);
            }
        }

        private void buttonLoad_Click(object sender, EventArgs e)
        {
            Execute(delegate
            {
                kern = null;
                listBoxCode.Items.Clear();
                kern = new RegisterKern(RegisterHelper.ConvertToCode(textBoxCode.Text));
                listBoxCode.Items.AddRange(RegisterHelper.ConvertToRunableCode(textBoxCode.Text));
            });
        }

        private void buttonStep_Click(object sender, EventArgs e)
        {
            Execute(delegate { kern.Run(); });
        }

        private void buttonRun_Click(object sender, EventArgs e)
        {
            // Run ends only with StopException or an error; there is no step limit.
            Execute(delegate
            {
                while (true)
                    kern.Run();
            });
        }

        /// <summary>
        /// Runs the action and shows the machine again; StopException shows "Stop", any other
        /// exception its message.
        /// </summary>
        private void Execute(Action action)
        {
            labelStatus.Text = "";
            try
            {
                action();
            }
            catch (StopException)
            {
                labelStatus.Text = "Stop";
            }
            catch (Exception ex)
            {
                labelStatus.Text = ex.Message;
            }
            ShowKern();
        }

        private void ShowKern()
        {
            if (kern == null)
                return;

            for (int i = 0; i < registerItems.Length; i++)
            {
                registerItems[i].RValue = kern.Registers[i];
            }
            if (kern.CurrentCodeLineNumber < listBoxCode.Items.Count)
                listBoxCode.SelectedIndex = kern.CurrentCodeLineNumber;
        }
    }
}
