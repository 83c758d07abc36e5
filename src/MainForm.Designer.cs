namespace RegisterMaschine
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxCode = new System.Windows.Forms.TextBox();
            this.listBoxCode = new System.Windows.Forms.ListBox();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.buttonStep = new System.Windows.Forms.Button();
            this.buttonRun = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.flowLayoutPanelRegisters = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // textBoxCode
            // 
            this.textBoxCode.AcceptsReturn = true;
            this.textBoxCode.Location = new System.Drawing.Point(12, 12);
            this.textBoxCode.Multiline = true;
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxCode.Size = new System.Drawing.Size(250, 300);
            this.textBoxCode.TabIndex = 0;
            // 
            // listBoxCode
            // 
            this.listBoxCode.Location = new System.Drawing.Point(268, 12);
            this.listBoxCode.Name = "listBoxCode";
            this.listBoxCode.Size = new System.Drawing.Size(140, 300);
            this.listBoxCode.TabIndex = 1;
            // 
            // buttonLoad
            // 
            this.buttonLoad.Location = new System.Drawing.Point(12, 320);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(75, 23);
            this.buttonLoad.TabIndex = 2;
            this.buttonLoad.Text = "Load";
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // buttonStep
            // 
            this.buttonStep.Location = new System.Drawing.Point(93, 320);
            this.buttonStep.Name = "buttonStep";
            this.buttonStep.Size = new System.Drawing.Size(75, 23);
            this.buttonStep.TabIndex = 3;
            this.buttonStep.Text = "Step";
            this.buttonStep.Click += new System.EventHandler(this.buttonStep_Click);
            // 
            // buttonRun
            // 
            this.buttonRun.Location = new System.Drawing.Point(174, 320);
            this.buttonRun.Name = "buttonRun";
            this.buttonRun.Size = new System.Drawing.Size(75, 23);
            this.buttonRun.TabIndex = 4;
            this.buttonRun.Text = "Run";
            this.buttonRun.Click += new System.EventHandler(this.buttonRun_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(255, 325);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(0, 13);
            this.labelStatus.TabIndex = 5;
            // 
            // flowLayoutPanelRegisters
            // 
            this.flowLayoutPanelRegisters.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelRegisters.Location = new System.Drawing.Point(414, 12);
            this.flowLayoutPanelRegisters.Name = "flowLayoutPanelRegisters";
            this.flowLayoutPanelRegisters.Size = new System.Drawing.Size(110, 300);
            this.flowLayoutPanelRegisters.TabIndex = 6;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 355);
            this.Controls.Add(this.textBoxCode);
            this.Controls.Add(this.listBoxCode);
            this.Controls.Add(this.buttonLoad);
            this.Controls.Add(this.buttonStep);
            this.Controls.Add(this.buttonRun);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.flowLayoutPanelRegisters);
            this.Name = "MainForm";
            this.Text = "RegisterMaschine";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxCode;
        private System.Windows.Forms.ListBox listBoxCode;
        private System.Windows.Forms.Button buttonLoad;
        private System.Windows.Forms.Button buttonStep;
        private System.Windows.Forms.Button buttonRun;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelRegisters;
    }
}
