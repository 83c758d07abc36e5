using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RegisterMaschine
{
    public partial class RegisterItem
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxRegisterValue = new System.Windows.Forms.TextBox();
            this.labelRegisterName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBoxRegisterValue
            // 
            this.textBoxRegisterValue.Location = new System.Drawing.Point(29, 0);
            this.textBoxRegisterValue.Name = "textBoxRegisterValue";
            this.textBoxRegisterValue.Size = new System.Drawing.Size(68, 20);
            this.textBoxRegisterValue.TabIndex = 0;
            // 
            // labelRegisterName
            // 
            this.labelRegisterName.AutoSize = true;
            this.labelRegisterName.Location = new System.Drawing.Point(-2, 3);
            this.labelRegisterName.Name = "labelRegisterName";
            this.labelRegisterName.Size = new System.Drawing.Size(35, 13);
            this.labelRegisterName.TabIndex = 1;
            this.labelRegisterName.Text = "Name";
            // 
            // RegisterItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxRegisterValue);
            this.Controls.Add(this.labelRegisterName);
            this.Name = "RegisterItem";
            this.Size = new System.Drawing.Size(100, 20);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxRegisterValue;
        private System.Windows.Forms.Label labelRegisterName;
    }
}
