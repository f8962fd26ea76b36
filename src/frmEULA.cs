/*
 * Shows the license text read-only and records the answer in a static flag that only btnAccept
 * sets to true; because each new frmEULA resets it, the caller must read it before creating
 * another.
 */
using System;
using System.Windows.Forms;

namespace Snippets_Generator_for_SQL_Server
{
    /// <summary>
    /// License agreement shown on the first start. frmMain reads boolUserAccepted after
    /// ShowDialog returns.
    /// </summary>
    public class frmEULA : Form
    {
        /// <summary>
        /// Static, so it is shared by all instances and survives the form's disposal.
        /// </summary>
        public static bool boolUserAccepted;
        private TextBox txtEULA;
        private Button btnAccept;
        private Button btnDecline;

        public frmEULA()
        {
            InitializeComponent();

            //Closing the window in any other way than with 'I Accept' means the user has not accepted.
            boolUserAccepted = false;
        }

        //I Accept.
        private void btnAccept_Click(object sender, EventArgs e)
        {
            boolUserAccepted = true;
            this.Close();
        }

        //I Do Not Accept.
        private void btnDecline_Click(object sender, EventArgs e)
        {
            boolUserAccepted = false;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.txtEULA = new System.Windows.Forms.TextBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnDecline = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtEULA
            // 
            this.txtEULA.Location = new System.Drawing.Point(12, 12);
            this.txtEULA.Multiline = true;
            this.txtEULA.Name = "txtEULA";
            this.txtEULA.ReadOnly = true;
            this.txtEULA.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEULA.Size = new System.Drawing.Size(460, 260);
            this.txtEULA.TabIndex = 2;
            this.txtEULA.Text = "Snippets Generator - End User License Agreement\r\n\r\n" +
                "1. You may install and use Snippets Generator on any number of computers and share the snippet files you create with it.\r\n\r\n" +
                "2. You may not sell, rent or modify the program, or distribute it as part of another product.\r\n\r\n" +
                "3. The program is provided \"as is\", without warranty of any kind. The author is not liable for any damage or loss of data that results from its use.\r\n\r\n" +
                "By clicking 'I Accept' you agree to these terms. If you do not agree, click 'I Do Not Accept' and the program will close.";
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(266, 284);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(100, 23);
            this.btnAccept.TabIndex = 0;
            this.btnAccept.Text = "I Accept";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnDecline
            // 
            this.btnDecline.Location = new System.Drawing.Point(372, 284);
            this.btnDecline.Name = "btnDecline";
            this.btnDecline.Size = new System.Drawing.Size(100, 23);
            this.btnDecline.TabIndex = 1;
            this.btnDecline.Text = "I Do Not Accept";
            this.btnDecline.Click += new System.EventHandler(this.btnDecline_Click);
            // 
            // frmEULA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 319);
            this.Controls.Add(this.txtEULA);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnDecline);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEULA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Snippets Generator - License Agreement";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
