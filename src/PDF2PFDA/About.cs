/*
 * Shows a fixed-size About dialog with the product name, the assembly's version read at run time
 * and, for the trial only, a red line saying results are stamped; OK closes it with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace PDF2PFDA
{
    public class About : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelDemo;
        private System.Windows.Forms.Button buttonOK;

        /// <param name="demo">Whether this copy is the trial, which stamps its results DEMO VERSION.</param>
        public About(bool demo)
        {
            InitializeComponent();
            labelVersion.Text = "Version " + typeof(About).Assembly.GetName().Version.ToString();
            // The notice label is hidden unless the caller passes demo as true.
            labelDemo.Visible = demo;
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelName = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelDemo = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.labelName.Location = new System.Drawing.Point(20, 20);
            this.labelName.Name = "labelName";
            this.labelName.TabIndex = 0;
            this.labelName.Text = "pdfFM";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(22, 52);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.TabIndex = 1;
            // 
            // labelDemo
            // 
            this.labelDemo.AutoSize = true;
            this.labelDemo.ForeColor = System.Drawing.Color.Red;
            this.labelDemo.Location = new System.Drawing.Point(22, 74);
            this.labelDemo.Name = "labelDemo";
            this.labelDemo.TabIndex = 2;
            this.labelDemo.Text = "Demo version: every result is stamped DEMO VERSION.";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(120, 106);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // About
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 141);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelDemo);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About pdfFM";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
