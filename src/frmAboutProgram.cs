/*
 * A fixed-size, centred dialog of three labels and one OK button, which is also the AcceptButton,
 * so pressing Enter closes it through btnOK_Click.
 */
using System;
using System.Windows.Forms;

namespace Snippets_Generator_for_SQL_Server
{
    /// <summary>
    /// Help > About the Program: the program's name, version and purpose.
    /// </summary>
    public class frmAboutProgram : Form
    {
        private Label lblProgramName;
        private Label lblPublisher;
        private Label lblDescription;
        private Button btnOK;

        public frmAboutProgram()
        {
            InitializeComponent();
        }

        //Close the window.
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Tests find the button by its Name, btnOK.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblProgramName = new System.Windows.Forms.Label();
            this.lblPublisher = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProgramName
            // 
            this.lblProgramName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProgramName.Location = new System.Drawing.Point(12, 12);
            this.lblProgramName.Name = "lblProgramName";
            this.lblProgramName.Size = new System.Drawing.Size(320, 20);
            this.lblProgramName.Text = "Snippets Generator v2.2";
            // 
            // lblPublisher
            // 
            this.lblPublisher.Location = new System.Drawing.Point(12, 36);
            this.lblPublisher.Name = "lblPublisher";
            this.lblPublisher.Size = new System.Drawing.Size(320, 18);
            this.lblPublisher.Text = "Telvator Data Tools";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(12, 62);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(320, 32);
            this.lblDescription.Text = "Builds SQL Server Management Studio code snippet files from T-SQL code.";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(257, 102);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmAboutProgram
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 137);
            this.Controls.Add(this.lblProgramName);
            this.Controls.Add(this.lblPublisher);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAboutProgram";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About Snippets Generator";
            this.ResumeLayout(false);
        }
    }
}
