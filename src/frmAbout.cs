/*
 * Builds a fixed-size dialog centred on its parent; the name label is filled in the constructor
 * because the controls exist only after InitializeComponent.
 */
using System;
using System.Windows.Forms;

namespace tag
{
    /// <summary>
    /// The About window: the program's name and version, the author line of the main window and
    /// an OK button that closes it.
    /// </summary>
    public class frmAbout : Form
    {
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.Label lblcoder;
        private System.Windows.Forms.Button btnok;

        public frmAbout()
        {
            InitializeComponent();
            // The version is read from the executing assembly, so the text follows each build.
            this.lblname.Text = Application.ProductName + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void btnok_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblname = new System.Windows.Forms.Label();
            this.lblcoder = new System.Windows.Forms.Label();
            this.btnok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.Location = new System.Drawing.Point(12, 15);
            this.lblname.Name = "lblname";
            this.lblname.TabIndex = 0;
            // 
            // lblcoder
            // 
            this.lblcoder.AutoSize = true;
            this.lblcoder.Location = new System.Drawing.Point(12, 40);
            this.lblcoder.Name = "lblcoder";
            this.lblcoder.TabIndex = 1;
            this.lblcoder.Text = "Jordan Vale in Riverton";
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(197, 70);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(75, 23);
            this.btnok.TabIndex = 2;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // frmAbout
            // 
            this.AcceptButton = this.btnok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 105);
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.lblcoder);
            this.Controls.Add(this.btnok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About TextInsertToSrt";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
