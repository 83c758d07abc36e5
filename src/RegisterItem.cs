/*
 * A user control showing one register: RName reads and writes the label text, RValue the text box
 * text, both without conversion or checks.
 */
using System.Windows.Forms;

namespace RegisterMaschine
{
    public partial class RegisterItem : UserControl
    {
        public RegisterItem()
        {
            InitializeComponent();
        }

        public string RValue
        {
            get { return textBoxRegisterValue.Text; }
            set { textBoxRegisterValue.Text = value; }
        }

        public string RName
        {
            get { return labelRegisterName.Text; }
            set { labelRegisterName.Text = value; }
        }
    }
}
