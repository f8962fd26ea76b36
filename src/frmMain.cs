/*
 * Runs the main window of a desktop tool that builds SQL code-snippet XML files from a header
 * (title, description, author, type) and a T-SQL body, and reads them back. Generate Snippet
 * checks the four required inputs, concatenates the XML into the xmlExpression field and writes it
 * to the file picked in the save dialog. Open Snippet reverses this: one XML reader pass fills the
 * header fields, and a plain-text search between the CDATA markers recovers the body. The Snippet
 * Templates tab fills a read-only preview from fixed SQL strings keyed by tree-node Name, which
 * can then be copied to the clipboard or moved into the code box. Both file dialogs depend on
 * their FileName being reset after every use, since an empty name is the only sign of cancellation
 * the handlers check.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Generic;

namespace Snippets_Generator_for_SQL_Server
{
    /// <summary>
    /// Holds every control as a field. InitializeComponent creates and wires them all, so no
    /// handler or constructor line may touch a control before that call has run.
    /// </summary>
    public class frmMain : Form
    {
        private IContainer components;
        private MenuStrip mnMainMenu;
        private ToolStripMenuItem mnItemFile;
        private ToolStripMenuItem mnItemHelp;
        private TextBox txtTitle;
        private Label lblTitle;
        private TextBox txtDescription;
        private Label lblDescription;
        private Label lblAuthor;
        private TextBox txtAuthor;
        private Label lblSnippetType;
        /// <summary>
        /// DropDownList with exactly two items, "Expansion" at index 0 and "SurroundsWith" at index
        /// 1; Open Snippet maps the type text read from a file onto these indexes.
        /// </summary>
        private ComboBox cmbSnippetType;
        private Label lblSnippetCode;
        /// <summary>
        /// Multiline box holding the T-SQL body, filled by typing, by a template, by an opened
        /// snippet or by a dropped .sql/.txt file, and written verbatim into the CDATA section on
        /// save.
        /// </summary>
        private TextBox txtSnippetCode;
        private Button btnExit;
        private Button btnGenSnippet;
        private SaveFileDialog dlgSaveFile;
        private ToolStripMenuItem mnItemNewSnippet;
        private ToolStripMenuItem mnItemExit;
        private TabControl tabControl;
        private TabPage tabNewSnippet;
        private TabPage tabSnippetTemplates;
        private TreeView trSnippetTemplatesTree;
        /// <summary>
        /// Read-only; Use Template and Copy to Clipboard act on its text, which changes only when a
        /// leaf node of the template tree is selected.
        /// </summary>
        private TextBox txtSnippetTemplatePreview;
        private Button btnUseTemplate;
        private Button btnCopyToClipboard;
        private ToolStripMenuItem mnItemGenerateSnippet;
        private ToolStripMenuItem mnItemOpenSnippet;
        /// <summary>
        /// Reused for every open. Open Snippet clears its FileName on every path that gets past the
        /// empty-name check, so a later cancelled dialog reads as no file chosen.
        /// </summary>
        private OpenFileDialog dlgOpenFile;
        /// <summary>
        /// Rebuilt from scratch on each Generate Snippet click that passes the checks, then written
        /// to disk. Open Snippet declares a local with the same name, so reading a file never
        /// changes this field.
        /// </summary>
        private string xmlExpression = "";
        private GroupBox grpTSQLScript;
        private GroupBox grpHeader;
        private Button btnParseSQL;
        private PictureBox picLogo;
        private ToolStripMenuItem mntOnlineHelp;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mntBugReport;
        private ToolStripMenuItem mntFeedback;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mntAboutAuthor;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mntAboutProgram;

        public frmMain()
        {
            // Must run first: every control field is null until this call creates it, so the lines
            // below would throw if moved above it.
            InitializeComponent();

            //Set the default value for this combobox to "Expansion".
            cmbSnippetType.SelectedIndex = 0;

            //Clear the form.
            txtAuthor.Text = ""; 
            txtDescription.Text = ""; 
            txtTitle.Text = ""; 
            txtSnippetCode.Text = "";
        }

        //Generate Snippet:        
        private void btnGenSnippet_Click(object sender, EventArgs e)
        {
            //Make sure that Code field is not empty.
            if (String.IsNullOrEmpty(txtSnippetCode.Text))
            {
                // The checks run in the order code, title, description, author; the first empty
                // one shows its message, takes focus and ends the click, so at most one message
                // appears per click. Text made only of spaces is not empty and passes.
                MessageBox.Show(this, "You cannot export an empty snippet.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtSnippetCode.Focus();
                return;
            }

            //Make sure that Title field is populated.
            if (String.IsNullOrEmpty(txtTitle.Text))
            {
                MessageBox.Show(this, "Please complete the 'Title' field.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTitle.Focus();
                return;
            }

            //Make sure that Description field is populated.
            if (String.IsNullOrEmpty(txtDescription.Text))
            {
                MessageBox.Show(this, "Please complete the 'Description' field.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDescription.Focus();
                return;
            }

            //Make sure that Author field is not empty.
            if (String.IsNullOrEmpty(txtAuthor.Text))
            {
                MessageBox.Show(this, "Please complete the 'Author' field.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAuthor.Focus();
                return;
            }

            //Build snippet's default contents first:
            xmlExpression = "<?xml version=\"1.0\" encoding=\"utf-8\" ?> <CodeSnippets xmlns=\"http://schemas.microsoft.com/VisualStudio/2005/CodeSnippet\"> <CodeSnippet Format=\"1.0.0\"> <Header>";
            
            //Include snippet's Title.
            xmlExpression += "<Title>" + System.Security.SecurityElement.Escape(txtTitle.Text) + "</Title>";
            
            //Include an empty Shortcut element.
            xmlExpression += "<Shortcut></Shortcut>";

            //Include snippet's Description.
            xmlExpression += "<Description>" + System.Security.SecurityElement.Escape(txtDescription.Text) + "</Description>";
            
            //Include snippet's Author.
            xmlExpression += "<Author>" + System.Security.SecurityElement.Escape(txtAuthor.Text) + "</Author> ";
            // Title, Description and Author are passed through SecurityElement.Escape so that
            // characters such as & and < stay valid XML; e.g. "A & B" is written as "A &amp; B".
            // The snippet type needs no escaping because the DropDownList only offers "Expansion"
            // and "SurroundsWith".
            xmlExpression += "<SnippetTypes>";   
            
            //Specify type of snippet; either 'Expansion' or 'SurroundsWith.'
            xmlExpression += "<SnippetType>" + cmbSnippetType.SelectedItem.ToString() + "</SnippetType>";
            // The opening CDATA marker is written with no space after the Code element. Open
            // Snippet's validity test searches for exactly this text, or the same with one space,
            // so changing the spacing here would make saved files fail to reopen.
            xmlExpression += "</SnippetTypes></Header><Snippet>";
            xmlExpression += "<Code Language=\"SQL\"><![CDATA[";
            // The code sits inside the CDATA section, so it is written as typed, without the
            // escaping the header fields get. Only a "]]>" in the code, which would end the
            // section, is split across two CDATA sections; Open Snippet joins them again.
            xmlExpression += txtSnippetCode.Text.Replace("]]>", "]]]]><![CDATA[>");
            // Closes the CDATA section and every open element in reverse order; the result is a
            // single line of XML apart from any line breaks inside the code.
            xmlExpression += "]]></Code></Snippet></CodeSnippet></CodeSnippets>";                

            //Display Save As... dialog box and specify all valid extensions that will be accepted.
            dlgSaveFile.Filter = "snippet files (*.snippet)|*.snippet";
            dlgSaveFile.Title = "Snippets Generator - Export Snippet";
            // The dialog's result is ignored, and cancelling leaves FileName as it was. The empty
            // check below therefore relies on FileName being cleared after every save, good or
            // failed, and on New Snippet.
            dlgSaveFile.ShowDialog(this);

            //Make sure that a snippet name has been provided by the end-user.
            if (dlgSaveFile.FileName.ToString().Equals("")) { return; }
 
            String newSnippetLocation;

            try
            {  
                //Export the snippet based on the user's input.
                newSnippetLocation = dlgSaveFile.FileName.ToString();
                // StreamWriter(path) creates or overwrites the file and writes UTF-8 without a
                // byte-order mark, matching the declaration; WriteLine adds one newline after the
                // closing tag. Any exception from here to Close goes to the catch below.
                StreamWriter writer = new StreamWriter(newSnippetLocation.ToString());
                writer.WriteLine(xmlExpression);
                writer.Close();

                //Inform the end-user that the desired snippet has been generated.
                MessageBox.Show("Snippet was successfully generated!", "Snippets Generator v2.2", MessageBoxButtons.OK, MessageBoxIcon.Information);

                //Clear the form.
                txtAuthor.Text = ""; 
                txtDescription.Text = ""; 
                txtSnippetCode.Text = ""; 
                txtTitle.Text = ""; 
                dlgSaveFile.FileName = "";
                // Index 0 is "Expansion", the first item added to the list in InitializeComponent.
                cmbSnippetType.SelectedIndex = 0;                
            }

            //Deal with any exceptions that occur at runtime.
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The form is cleared only after a successful write, so a failed save keeps the
                // user's input. FileName is cleared, so a cancelled dialog next time writes nothing.
                dlgSaveFile.FileName = "";
            }
        }

        //Close the form and exit the program.
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Application.Exit ends the whole message loop, not only this form.
            Application.Exit();
        }

        //Close the form and exit the program.
        private void mnItemExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        //'New Snippet' on File menu (clears form and resets it to default settings):
        private void mnItemNewSnippet_Click(object sender, EventArgs e)
        {
            //Reset the form.
            txtAuthor.Text = ""; 
            txtDescription.Text = ""; 
            txtSnippetCode.Text = ""; 
            txtTitle.Text = ""; 
            dlgSaveFile.FileName = "";
            cmbSnippetType.SelectedIndex = 0;
            txtTitle.Focus();
            // Index 0 is the New Snippet Details tab, so the reset fields are the ones shown.
            tabControl.SelectedIndex = 0;
        }

        //Each time the program is launched, check to whether the user has accepted the EULA.
        private void frmMain_Load(object sender, EventArgs e)
        {
            //Retrieve user's EULA acceptance from the registry.
            if (RegistryTools.GetRegistryKey("Telvator Data Tools\\Snippets Generator", "EULAAccepted", "False").ToString() == "True")
            {
                //User has already accepted the EULA. Do not show the EULA window again.
            }
            else
            {
                //User has not yet accepted the EULA. Show the corresponding window.
                frmEULA newEULAForm = new frmEULA();
                // ShowDialog blocks until the licence form closes; its answer is then read from
                // the static boolUserAccepted flag on frmEULA, not from the dialog result.
                newEULAForm.ShowDialog();

                //Check to see whether user has accepted the EULA. If yes, record this value in the Windows Registry.
                if (frmEULA.boolUserAccepted == true)
                {
                    // Only the string "True" is stored, and the check above compares with exactly
                    // that text, so any other stored value makes the licence window appear again
                    // at the next launch.
                    RegistryTools.SaveRegistryKey("Telvator Data Tools\\Snippets Generator", "EULAAccepted", "True");
                }
                else
                {
                    //User has not accepted any terms. Exit the application.
                    Application.Exit();
                }
            } 
        }       

        /// <summary>
        /// Fills the preview from a fixed string chosen by the selected node's Name. The Names must
        /// match those given to the tree nodes in InitializeComponent; a category node (which has
        /// no parent) or a Name with no case here leaves the preview showing whatever it held
        /// before.
        /// </summary>
        private void trSnippetTemplatesTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode selectedNode = trSnippetTemplatesTree.SelectedNode;

            //Only nodes that are not parent will be populated in the preview screen:
            if (selectedNode.Parent != null)
            {
                //Display the content of the preview screen based on user's selection:
                switch(selectedNode.Name)
                {                        
                    //Database-related snippets:
                    case "dbBringDBOnline" : txtSnippetTemplatePreview.Text = " \r\n--\r\n-- Template: Bring Database Online\r\n--\r\nALTER DATABASE [DatabaseName]\r\nSET ONLINE\r\nGO\r\n"; break;

                    // Templates use \r\n line endings, which the multiline TextBox needs to show
                    // separate lines; names in square brackets are placeholders left for the user
                    // to replace.
                    case "dbCreateDB": txtSnippetTemplatePreview.Text = "\r\n--\r\n-- Template: Create Database\r\n--\r\nUSE master\r\nGO\r\n\r\n-- Drop the database if it already exists\r\nIF  EXISTS (SELECT name FROM sys.databases WHERE name = N'[Database_Name]')\r\nDROP DATABASE [Database_Name]\r\nGO\r\n\r\n-- Create the Database\r\nCREATE DATABASE [Database_Name]\r\nGO\r\n"; break;

                    case "dbDropDB": txtSnippetTemplatePreview.Text = "\r\n--\r\n-- Template: Drop Database\r\n--\r\nUSE master\r\nGO\r\n\r\nIF  EXISTS (SELECT name FROM sys.databases WHERE name = N'[Database_Name]')\r\nDROP DATABASE [Database_Name]\r\nGO\r\n"; break;

                    case "dbTakeDBOffline": txtSnippetTemplatePreview.Text = "\r\n--\r\n-- Template: Take Database Offline\r\n--\r\nALTER DATABASE [Database_Engine]\r\nSET OFFLINE\r\nGO\r\n"; break;

                    //Table-related snippets:
                    case "tblAddColumn": txtSnippetTemplatePreview.Text = "\r\n--\r\n-- Template: Add Column to Existing Table\r\n--\r\nUSE [Database_Name]\r\nGO\r\n\r\nALTER TABLE [Table_Name]\r\nADD [Column_Name] [Datatype]\r\nGO\r\n"; break;

                    case "tblCreateTable": txtSnippetTemplatePreview.Text = "\r\n--\r\n-- Template: Create Table\r\n--\r\nUSE [Database_Name]\r\nGO\r\n\r\nIF OBJECT_ID('[Table_Name]') IS NOT NULL\r\n  DROP TABLE [Table_Name]\r\nGO\r\n\r\nCREATE TABLE [Table_Name]\r\n(\r\n\tcolumn1 data_type,\r\n\tcolumn2 data_type,\r\n\tcolumn3 data_type,\r\n\t...\t\r\n)\r\nGO\r\n"; break;
                        
                    case "tblDropColumn": txtSnippetTemplatePreview.Text = "\r\n--\r\n-- Template: Drop Column From Existing Table\r\n--\r\nUSE [Database_Name]\r\nGO\r\n\r\nALTER TABLE [Table_Name]\r\nDROP COLUMN [Column_Name]\r\nGO\r\n"; break;

                    case "tblDropTable": txtSnippetTemplatePreview.Text = "\r\n--\r\n-- Template: Drop Table\r\n--\r\nUSE [Database_Name]\r\nGO\r\n\r\nIF EXISTS (\r\nSELECT * FROM sys.tables WHERE sys.tables.name = N'[Table_Name]'\r\n)\r\nDROP TABLE [Table_Name]\r\nGO\r\n"; break;
                        
                    //Index-related snippets:
                    case "idxCreateIndex": txtSnippetTemplatePreview.Text = "\r\n--\r\n-- Template: Create Index (Simple, NonClustered) \r\n--\r\nUSE [Database_Name]\r\nGO\r\n\r\nCREATE INDEX [Index_Name]\r\nON [Table_Name]\r\n(\r\n\tColumn_Name\r\n)\r\nGO\r\n"; break;

                    case "idxReOrganize": txtSnippetTemplatePreview.Text = "\r\n--\r\n-- Template: Reorganize Specific Index\r\n--\r\nUSE [Database_Name]\r\nGO\r\n\r\nALTER INDEX [Index_Name] ON [Table_Name]\r\nREORGANIZE; \r\nGO\r\n"; break;

                    case "idxReorganizeAllTableIndexes": txtSnippetTemplatePreview.Text = "\r\n--\r\n-- Template: Reorganize All Indexes in Table\r\n--\r\nUSE [Database_Name]\r\nGO\r\n\r\nALTER INDEX ALL ON [Table_Name]\r\nREORGANIZE; \r\nGO\r\n"; break;

                    case "idxRebuild": txtSnippetTemplatePreview.Text = "\r\n--\r\n-- Template: Rebuild Specific Index\r\n--\r\nUSE [Database_Name]\r\nGO\r\n\r\nALTER INDEX [Index_Name] ON [Table_Name]\r\nREBUILD; \r\nGO\r\n"; break;

                    case "idxRebuildAllTableIndexes": txtSnippetTemplatePreview.Text = "\r\n--\r\n-- Template: Rebuild All Indexes in Table\r\n--\r\nUSE [Database_Name]\r\nGO\r\n\r\nALTER INDEX ALL ON [Table_Name]\r\nREBUILD; \r\nGO\r\n"; break;

                    //Special snippets:
                    case "spCreateLinkedServer": txtSnippetTemplatePreview.Text = "\r\n--\r\n-- Template: Create a Simple Linked Server Between SQL Server Instances\r\n--\r\nUSE [master]\r\nGO\r\n\r\n--Create the linked server object\r\nEXEC master.dbo.sp_addlinkedserver \r\n@server = N'[LinkedServerName]', \r\n@srvproduct=N'', \r\n@provider=N'SQLNCLI', \r\n@datasrc=N'[DestSQLInstanceName]'\r\n\r\n --Set up the user mapping between local and remote instances\r\nEXEC master.dbo.sp_addlinkedsrvlogin \r\n@rmtsrvname=N'[LinkedServerName]',\r\n@useself=N'False',@locallogin=N'[LocalLogin_SQL_or_Windows]',\r\n@rmtuser=N'[Remote_SQL_Login_Name]',\r\n@rmtpassword='[Remote_SQL_Login_Password]'\r\nGO\r\n"; break;

                    case "spGetFileLocations": txtSnippetTemplatePreview.Text = "\r\n--\r\n-- Template: Get File Locations for all DBs\r\n--\r\nSELECT DB_NAME(database_id) as DBName, name as LogicalFileName, physical_name as FilePath\r\nFROM master.sys.master_files\r\nGO\r\n"; break;

                    case "spRetrieveDBFileSizes": txtSnippetTemplatePreview.Text = "\r\n--\r\n-- Template: Retrieve Database File Sizes\r\n--\r\nUSE [master]\r\nGO\r\n\r\n--Script that generates T-SQL providing size information for all database files on a SQL Server Instance\r\nSELECT 'SELECT '''+[name]+''' as DBName,cast(f.name as varchar(25)) as DBFileName,f.Filename as PhysicalFileName,cast (round((f.size*8)/1024.0,2) as decimal(18,2)) as FileSizeinMB FROM '+[name]+'..SYSFILES f'\r\nFROM SYS.SYSDATABASES\r\nWHERE [name] not in\r\n(\r\n'master',\r\n'tempdb',\r\n'model',\r\n'msdb'\r\n)\r\nGO\r\n"; break;

                    case "spRetrieveInstanceInfo": txtSnippetTemplatePreview.Text = "\r\n--\r\n-- Template: Retrieve SQL Server Instance Info\r\n--\r\nSELECT\r\nDEFAULT_DOMAIN() AS Domain,\r\nSERVERPROPERTY('MachineName') AS ServerName,           \r\nSUBSTRING(@@VERSION,0,CHARINDEX('-',@@version,0)) as SQLServerVersion,       \r\nSERVERPROPERTY ('ProductLevel') AS ProductLevel,\r\nSERVERPROPERTY ('Edition') AS Edition,         \r\nSERVERPROPERTY('ServerName') AS Instance_Name\r\nGO\r\n"; break;
                }
            }
        }

        //Use a sample template to create a new code snippet by first populating the 'New Snippet Details' screen.
        private void btnUseTemplate_Click(object sender, EventArgs e)
        {
            // The preview is empty only until the first leaf node is selected, so before then the
            // click does nothing. Otherwise the template replaces the whole code box while the
            // header fields stay as they were, and the type goes back to Expansion.
            if (!String.IsNullOrEmpty(txtSnippetTemplatePreview.Text))
            {
                //It is only in this case that code snippet successfully populates the 'Code Snippet Details' screen.
                txtSnippetCode.Text = txtSnippetTemplatePreview.Text;
                tabControl.SelectedIndex = 0;
                cmbSnippetType.SelectedIndex = 0;
            }
        }
        
        //Allow users to use the Enter key to move to the Next Field (and not select a newline character) when in 'Title' box.
        private void txtTitle_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as a carriage return, the char value of Keys.Enter (13).
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Arguments mean forward, tab stops only, into nested controls, no wrap-around. By
                // TabIndex this moves Title (1) to Description (2) to Author (3) to the type list
                // (4).
                this.SelectNextControl(txtTitle, true, true, true, false);
                // Marking the key handled keeps the carriage return from reaching the text box.
                e.Handled = true;
            }
        }

        //Allow users to use the Enter key to move to the Next Field (and not select a newline character) when in 'Description' box.
        private void txtDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.SelectNextControl(txtDescription, true, true, true, false);
                e.Handled = true;
            }
        }

        //Allow users to use the Enter key to move to the Next Field (and not select a newline character) when in 'Author' box.
        private void txtAuthor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Same as the Title box; from Author, Enter lands on the snippet-type list.
                this.SelectNextControl(txtAuthor, true, true, true, false);
                e.Handled = true;
            }
        }

        //Copy to Clipboard.
        private void btnCopyToClipboard_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(txtSnippetTemplatePreview.Text);
        }        

        //SQL validation placeholder; always reports valid.
        private bool validateSQL()
        {
            return true;
        }

        //'Generate Snippet' on File menu.
        private void mnItemGenerateSnippet_Click(object sender, EventArgs e)
        {
            // Shares the button's handler, including its checks and its message on a failed write.
            btnGenSnippet_Click(sender, e);
        }

        //Open Snippet.
        private void mnItemOpenSnippet_Click(object sender, EventArgs e)
        {
            //Set initial value for this method to false.
            Boolean isValidCDATA = false;

            //Set the dialog box's extensions to .snippet files only.
            dlgOpenFile.Filter = "snippet files (*.snippet)|*.snippet";
            dlgOpenFile.Title = "Snippets Generator - Open Snippet";

            //Display the dialog box.
            dlgOpenFile.ShowDialog();

            // Remembers the last header element the reader entered, so the Text node that follows
            // it can be routed to the matching control.
            String nodeName = "";
            // Declared outside the try so the catch can close it if reading fails part way.
            XmlTextReader codeSnippetReader = null;

            //Make sure a file name has been provided by the end-user.
            if (dlgOpenFile.FileName.ToString().Equals("")) { return; }

            // One try covers both reads and the XML pass, so a missing file, malformed XML or an
            // I/O failure all end in the same message box; header fields already filled before the
            // failure stay filled.
            try
            {
                String snippetFile = dlgOpenFile.FileName.ToString();
                String xmlExpression = "";
                String xmlVariable = "";

                //Open snippet file and load its details into a memory variable.
                using (StreamReader fileReader = new StreamReader(snippetFile))
                {
                    // This first full read serves only the validity test below; lines are rejoined
                    // with Environment.NewLine.
                    while ((xmlVariable = fileReader.ReadLine()) != null)
                    {
                        xmlExpression += xmlVariable+System.Environment.NewLine;
                    }
                }

                //Check to see that the end-user has selected a valid snippet file.
                if (xmlExpression.Contains("<Code Language=\"SQL\"> <![CDATA[") || xmlExpression.Contains("<Code Language=\"SQL\"><![CDATA["))
                {
                    // Accepts the marker with no space or exactly one space between the Code tag
                    // and CDATA, as Generate Snippet writes it; other spacing or another Language
                    // value is rejected as an invalid file.
                    isValidCDATA = true;
                }
                else
                {
                    isValidCDATA = false;
                }

                //If it is a .Snippet file, then load its content and display to the user.
                if (isValidCDATA == true)
                {
                    codeSnippetReader = new XmlTextReader(snippetFile);
                    // With no resolver the reader does not fetch external resources, such as a
                    // DTD, that the file refers to.
                    codeSnippetReader.XmlResolver = null;

                    while (codeSnippetReader.Read())
                    {                      
                        // Only Element and Text nodes matter here. The code itself comes back as a
                        // CDATA node and the whitespace between tags as Whitespace nodes, and
                        // neither has a case in this switch, which is why the body is extracted by
                        // string search further down.
                        XmlNodeType nodeType = codeSnippetReader.NodeType;

                        switch (nodeType)
                        {
                            //Actual Element node (The Title, Description, Author, and Type lines).
                            case XmlNodeType.Element:
                                switch (codeSnippetReader.Name)
                                {
                                    case "Title": nodeName = "Title"; break;

                                    case "Description": nodeName = "Description"; break;

                                    case "Author": nodeName = "Author"; break;

                                    case "SnippetType":
                                        nodeName = "SnippetType";                                                                                  
                                        break;

                                    // Any other element, such as Shortcut or Code, clears nodeName
                                    // so its text is not copied into a header field.
                                    default: nodeName = ""; break;
                                }
                                break;

                            //Text node (content of each Element node).
                            case XmlNodeType.Text:
                                switch (nodeName)
                                {
                                    // Value is already unescaped, so "A &amp; B" written by
                                    // Generate Snippet comes back as "A & B". If a header element
                                    // appears more than once, the last text wins.
                                    case "Title": txtTitle.Text = codeSnippetReader.Value; break;

                                    case "Description": txtDescription.Text = codeSnippetReader.Value; break;

                                    case "Author": txtAuthor.Text = codeSnippetReader.Value; break;

                                    case "SnippetType":
                                        switch (codeSnippetReader.Value)
                                        {
                                            case "Expansion": cmbSnippetType.SelectedIndex = 0; break;

                                            case "SurroundsWith": cmbSnippetType.SelectedIndex = 1; break;

                                            // Any type text other than the two known values falls
                                            // back to Expansion.
                                            default: cmbSnippetType.SelectedIndex = 0; break;
                                        }  
                                        break;
                                }
                                break;

                            // Attribute node (i.e. "CodeSnippet Format") - Doesn't exist in this case.
                            case XmlNodeType.Attribute:
                                break;

                            //End of an Element node.
                            case XmlNodeType.EndElement:
                                break;
                        }
                    }

                    // Released before the file is read a second time as plain text for the code
                    // body.
                    codeSnippetReader.Close();

                    //Variables used for string manipulation.
                    String xmlOutput = "";
                    String xmlLine = "";
                    String xmlInput = "";
                    StreamReader snippetFileReader = new StreamReader(snippetFile);

                    try
                    {
                        //Copy content of snippet file into variable xmlLine, so it can be processed.
                        while ((xmlInput = snippetFileReader.ReadLine()) != null)
                        {
                            // Rejoining with Environment.NewLine turns the file's line endings
                            // into the platform's, so the code shown in the box uses them too.
                            xmlLine += xmlInput + System.Environment.NewLine;
                        }
                    }
                    finally
                    {
                        //Make sure to Dispose variable StreamReader.
                        if (snippetFileReader != null)
                            snippetFileReader.Dispose();
                    }

                    //Strip away XML tags. Keep only Codesnippet's content.
                    xmlOutput = xmlLine.Substring(xmlLine.IndexOf("![CDATA[") + 8, xmlLine.Length - (xmlLine.IndexOf("![CDATA[") + 8));
                    // The line above starts 8 characters after "![CDATA[" begins, since 8 is that
                    // marker's length; e.g. a marker at index 120 puts the code at index 128. This
                    // line then keeps everything before the last "]]>", which ends the CDATA
                    // section, and joins a "]]>" that Generate Snippet split in two.
                    xmlOutput = xmlOutput.Substring(0, xmlOutput.LastIndexOf("]]>")).Replace("]]]]><![CDATA[>", "]]>");

                    //Remove the first empty line (if neccessary).
                    if (xmlOutput.Length > 0 && xmlOutput[0].Equals('\r'))
                    {
                        // Drops a single leading carriage return, so code that began on the line
                        // after the CDATA marker is shown from its first real line.
                        xmlOutput = xmlOutput.Substring(1, xmlOutput.Length - 1);
                    }

                    //Display snippet's content in the program.
                    txtSnippetCode.Text = xmlOutput;

                    //Make sure that form's first tab is visible.
                    tabControl.SelectedIndex = 0;

                    //Reset OpenFileDialog's FileName.
                    dlgOpenFile.FileName = "";

                }
                else
                {
                    //Display an error message, if user has selected an invalid snippet file.
                    MessageBox.Show(this, "Invalid file. Please specify a valid SQL Server snippet file.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dlgOpenFile.FileName = "";
                }
            }

            //Deal with any exceptions that occur at runtime.
            catch (Exception ex)
            {
                //Release the snippet file and forget its name, so a cancelled dialog next time opens nothing.
                if (codeSnippetReader != null) { codeSnippetReader.Close(); }
                dlgOpenFile.FileName = "";
                MessageBox.Show(ex.Message, "Snippets Generator v2.2 - Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
 
       //Open the author's website.
        private void picLogo_Click(object sender, EventArgs e)
        {
            // Process.Start with a web address hands it to the shell, which opens it in the
            // default browser; the Help menu handlers and F1 below do the same.
            System.Diagnostics.Process.Start("http://www.datatools.example/");
        }

        //Run the SQL syntax parser that checks the snippet's content.
        private void btnParseSQL_Click(object sender, EventArgs e)
        {
            SqlParser newSQLParserClass = new SqlParser();
            // Parse runs before the checks below, so it is called even for empty text or text
            // starting with a quote, whose result is then not shown.
            List<string> errors = newSQLParserClass.Parse(txtSnippetCode.Text);

            String finalString = "";

            //Check to see that there is valid content in the 'Snippet Code' box first:
            if (txtSnippetCode.Text.Length == 0)
            {
                MessageBox.Show(this, "There is no code to be parsed.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Check to see that the end user has not enetered any code that cannot be parsed by the built-in parser:
            if (txtSnippetCode.Text.StartsWith("'"))
            {
                MessageBox.Show(this, "The parser does not parse dynamic SQL.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //If there are no syntax errors, display the corresponding message on the screen:
            if (errors == null)
            {
                // A null list is the only result reported as success; any list, however long, is
                // reported by count with its messages one per line.
                MessageBox.Show(this, "SQL code successfully parsed.", "SQL Parser", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            
            //Otherwise, display the number of errors from the builtin syntax parser and the associate error messages:
            foreach (string parserError in errors)
            {
                finalString += parserError + System.Environment.NewLine;
            }

            // For example, two messages give "Parser has found 2 syntax errors:", a blank line,
            // then both messages on their own lines.
            MessageBox.Show(this, "Parser has found "+ errors.Count + " syntax errors:" + System.Environment.NewLine + System.Environment.NewLine + finalString, "SQL Parser", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        //Help->About the ProgramClick:
        private void mntAboutProgram_Click(object sender, EventArgs e)
        {
            frmAboutProgram newFrmAboutProgram = new frmAboutProgram();
            // Show is modeless, so each click opens another About window while this form stays
            // usable.
            newFrmAboutProgram.Show();
        }

        //Help->About the AuthorClick:
        private void mntAboutAuthor_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.datatools.example/about/");
        }

        //Give Feedback (Opens the author's site):
        private void mntFeedback_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.datatools.example/datatools/feedback/");
        }

        //Report a bug.
        private void mntBugReport_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.datatools.example/datatools/bugreport/");
        }

        //Help->Online Help (Opens the author's site).
        private void mntOnlineHelp_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.datatools.example/datatools/snippetsgen/help/");
        }

        /// <summary>
        /// Reached only for drops that DragOver accepted, i.e. file lists. Reads one file, replaces
        /// the whole code box with its text, and refuses other extensions without touching the box.
        /// </summary>
        private void txtSnippetCode_DragDrop(object sender, DragEventArgs e)
        {
            e.Data.GetData(typeof(System.String));

            // FileDrop data is an array of full paths, one per dropped item.
            String[] fileNames = (String[])e.Data.GetData(DataFormats.FileDrop);

            //Make sure that the user can only drag and drop one file at a time.
            if (fileNames.Length > 1)
            {
                // Several files are refused outright rather than taking the first one.
                MessageBox.Show(this, "You are only allowed to drag and drop one file at a time", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            String fullFileName = fileNames.GetValue(0).ToString();
            // GetExtension includes the dot, e.g. "report.sql" gives ".sql". It is compared with
            // the two allowed values whatever its case, so ".SQL" is allowed too.
            String extension = Path.GetExtension(fileNames.GetValue(0).ToString());
            String sqlLine = "";
            
            //Only .txt  and .sql files are allowed to be dragged and dropped in the textbox.
            if (extension.Equals(".txt", StringComparison.OrdinalIgnoreCase) || extension.Equals(".sql", StringComparison.OrdinalIgnoreCase))
            {
                //Initially, make sure that textbox txtSnippetCode is cleared.
                txtSnippetCode.Text = "";

                //Open the file, read its contents and copy to the txtSnippetCode textbox.
                StreamReader stream = new StreamReader(fullFileName);
                // Each line is appended with Environment.NewLine, so the box ends with a line
                // break even if the file did not.
                while ((sqlLine = stream.ReadLine()) != null)
                {
                    txtSnippetCode.Text += sqlLine + System.Environment.NewLine;
                }

                //Close the file.
                stream.Close();
            }
            else
            {
                //Inform the user that only .txt and .sql files are allowed.
                MessageBox.Show(this, "Only .txt and .sql files are allowed", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }                                              
        }

        //Because the textbox textSnippetCode allows drag and drop, we need the following lines of code.
        private void txtSnippetCode_DragOver(object sender, DragEventArgs e)
        {
            // Copy is offered only when the data carries files; for anything else the cursor shows
            // no-drop and the DragDrop handler is not raised.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        //Pressing F1 will open the program's online help page:
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Handled at form level so F1 works whichever control has focus; returning true stops
            // further processing of the key, and every other key goes on to the base class.
            if (keyData == Keys.F1)
            {
                Process.Start("http://www.datatools.example/datatools/snippetsgen/help/");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //Dispose.
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from a finalizer, and
            // only if it was created.
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls and hooks each handler in this class to its event,
        /// including Load. The tree nodes receive the Name values the template switch matches, and
        /// the header boxes get TabIndex 1 to 4, which sets the Enter-key order.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Bring Database Online");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Create Database");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Drop Database");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Take Database Offline");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Database", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Add Column");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Create Table");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Drop Column");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Drop Table");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Table", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Create Index");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Rebuild All Indexes in Table");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Rebuild Index");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Reorganize All Indexes in Table");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Reorganize Index");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Index", new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15});
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Create Linked Server");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Get File Locations for all DBs");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Retrieve Database File Sizes");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Retrieve SQL Server Instance Info");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Special", new System.Windows.Forms.TreeNode[] {
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.mnMainMenu = new System.Windows.Forms.MenuStrip();
            this.mnItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItemNewSnippet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItemOpenSnippet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItemGenerateSnippet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mntOnlineHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mntBugReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mntFeedback = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mntAboutAuthor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mntAboutProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.txtAuthor = new System.Windows.Forms.TextBox();
            this.lblSnippetType = new System.Windows.Forms.Label();
            this.cmbSnippetType = new System.Windows.Forms.ComboBox();
            this.lblSnippetCode = new System.Windows.Forms.Label();
            this.txtSnippetCode = new System.Windows.Forms.TextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnGenSnippet = new System.Windows.Forms.Button();
            this.dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabNewSnippet = new System.Windows.Forms.TabPage();
            this.grpTSQLScript = new System.Windows.Forms.GroupBox();
            this.btnParseSQL = new System.Windows.Forms.Button();
            this.grpHeader = new System.Windows.Forms.GroupBox();
            this.tabSnippetTemplates = new System.Windows.Forms.TabPage();
            this.btnUseTemplate = new System.Windows.Forms.Button();
            this.btnCopyToClipboard = new System.Windows.Forms.Button();
            this.txtSnippetTemplatePreview = new System.Windows.Forms.TextBox();
            this.trSnippetTemplatesTree = new System.Windows.Forms.TreeView();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.mnMainMenu.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabNewSnippet.SuspendLayout();
            this.grpTSQLScript.SuspendLayout();
            this.grpHeader.SuspendLayout();
            this.tabSnippetTemplates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // mnMainMenu
            // 
            this.mnMainMenu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mnMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnItemFile,
            this.mnItemHelp});
            this.mnMainMenu.Location = new System.Drawing.Point(0, 0);
            this.mnMainMenu.Name = "mnMainMenu";
            this.mnMainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mnMainMenu.Size = new System.Drawing.Size(783, 24);
            this.mnMainMenu.TabIndex = 0;
            this.mnMainMenu.Text = "menuStrip1";
            // 
            // mnItemFile
            // 
            this.mnItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnItemNewSnippet,
            this.mnItemOpenSnippet,
            this.mnItemGenerateSnippet,
            this.mnItemExit});
            this.mnItemFile.Name = "mnItemFile";
            this.mnItemFile.Size = new System.Drawing.Size(37, 20);
            this.mnItemFile.Text = "&File";
            // 
            // mnItemNewSnippet
            // 
            this.mnItemNewSnippet.Name = "mnItemNewSnippet";
            this.mnItemNewSnippet.Size = new System.Drawing.Size(164, 22);
            this.mnItemNewSnippet.Text = "Ne&w Snippet";
            this.mnItemNewSnippet.Click += new System.EventHandler(this.mnItemNewSnippet_Click);
            // 
            // mnItemOpenSnippet
            // 
            this.mnItemOpenSnippet.Name = "mnItemOpenSnippet";
            this.mnItemOpenSnippet.Size = new System.Drawing.Size(164, 22);
            this.mnItemOpenSnippet.Text = "&Open Snippet";
            this.mnItemOpenSnippet.Click += new System.EventHandler(this.mnItemOpenSnippet_Click);
            // 
            // mnItemGenerateSnippet
            // 
            this.mnItemGenerateSnippet.Name = "mnItemGenerateSnippet";
            this.mnItemGenerateSnippet.Size = new System.Drawing.Size(164, 22);
            this.mnItemGenerateSnippet.Text = "Ge&nerate Snippet";
            this.mnItemGenerateSnippet.Click += new System.EventHandler(this.mnItemGenerateSnippet_Click);
            // 
            // mnItemExit
            // 
            this.mnItemExit.Name = "mnItemExit";
            this.mnItemExit.Size = new System.Drawing.Size(164, 22);
            this.mnItemExit.Text = "E&xit";
            this.mnItemExit.Click += new System.EventHandler(this.mnItemExit_Click);
            // 
            // mnItemHelp
            // 
            this.mnItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mntOnlineHelp,
            this.toolStripSeparator1,
            this.mntBugReport,
            this.mntFeedback,
            this.toolStripSeparator2,
            this.mntAboutAuthor,
            this.toolStripSeparator3,
            this.mntAboutProgram});
            this.mnItemHelp.Name = "mnItemHelp";
            this.mnItemHelp.Size = new System.Drawing.Size(44, 20);
            this.mnItemHelp.Text = "&Help";
            // 
            // mntOnlineHelp
            // 
            this.mntOnlineHelp.Name = "mntOnlineHelp";
            this.mntOnlineHelp.Size = new System.Drawing.Size(203, 22);
            this.mntOnlineHelp.Text = "&Online Help                  F1";
            this.mntOnlineHelp.Click += new System.EventHandler(this.mntOnlineHelp_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(200, 6);
            // 
            // mntBugReport
            // 
            this.mntBugReport.Name = "mntBugReport";
            this.mntBugReport.Size = new System.Drawing.Size(203, 22);
            this.mntBugReport.Text = "&Report a Bug";
            this.mntBugReport.Click += new System.EventHandler(this.mntBugReport_Click);
            // 
            // mntFeedback
            // 
            this.mntFeedback.Name = "mntFeedback";
            this.mntFeedback.Size = new System.Drawing.Size(203, 22);
            this.mntFeedback.Text = "&Give Feedback";
            this.mntFeedback.Click += new System.EventHandler(this.mntFeedback_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(200, 6);
            // 
            // mntAboutAuthor
            // 
            this.mntAboutAuthor.Name = "mntAboutAuthor";
            this.mntAboutAuthor.Size = new System.Drawing.Size(203, 22);
            this.mntAboutAuthor.Text = "About the &Author";
            this.mntAboutAuthor.Click += new System.EventHandler(this.mntAboutAuthor_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(200, 6);
            // 
            // mntAboutProgram
            // 
            this.mntAboutProgram.Name = "mntAboutProgram";
            this.mntAboutProgram.Size = new System.Drawing.Size(203, 22);
            this.mntAboutProgram.Text = "About the &Program";
            this.mntAboutProgram.Click += new System.EventHandler(this.mntAboutProgram_Click);
            // 
            // txtTitle
            // 
            this.txtTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtTitle.Location = new System.Drawing.Point(9, 41);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(210, 20);
            this.txtTitle.TabIndex = 1;
            this.txtTitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTitle_KeyPress);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblTitle.Location = new System.Drawing.Point(6, 25);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(27, 13);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "Title";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtDescription
            // 
            this.txtDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtDescription.Location = new System.Drawing.Point(240, 41);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(264, 20);
            this.txtDescription.TabIndex = 2;
            this.txtDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescription_KeyPress);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblDescription.Location = new System.Drawing.Point(237, 25);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(60, 13);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Description";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblAuthor
            // 
            this.lblAuthor.AutoSize = true;
            this.lblAuthor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblAuthor.Location = new System.Drawing.Point(6, 80);
            this.lblAuthor.Name = "lblAuthor";
            this.lblAuthor.Size = new System.Drawing.Size(38, 13);
            this.lblAuthor.TabIndex = 2;
            this.lblAuthor.Text = "Author";
            this.lblAuthor.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtAuthor
            // 
            this.txtAuthor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtAuthor.Location = new System.Drawing.Point(9, 96);
            this.txtAuthor.Name = "txtAuthor";
            this.txtAuthor.Size = new System.Drawing.Size(210, 20);
            this.txtAuthor.TabIndex = 3;
            this.txtAuthor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAuthor_KeyPress);
            // 
            // lblSnippetType
            // 
            this.lblSnippetType.AutoSize = true;
            this.lblSnippetType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblSnippetType.Location = new System.Drawing.Point(237, 80);
            this.lblSnippetType.Name = "lblSnippetType";
            this.lblSnippetType.Size = new System.Drawing.Size(70, 13);
            this.lblSnippetType.TabIndex = 2;
            this.lblSnippetType.Text = "Snippet Type";
            this.lblSnippetType.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cmbSnippetType
            // 
            this.cmbSnippetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSnippetType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.cmbSnippetType.FormattingEnabled = true;
            this.cmbSnippetType.Items.AddRange(new object[] {
            "Expansion",
            "SurroundsWith"});
            this.cmbSnippetType.Location = new System.Drawing.Point(240, 96);
            this.cmbSnippetType.Name = "cmbSnippetType";
            this.cmbSnippetType.Size = new System.Drawing.Size(264, 21);
            this.cmbSnippetType.TabIndex = 4;
            // 
            // lblSnippetCode
            // 
            this.lblSnippetCode.AutoSize = true;
            this.lblSnippetCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblSnippetCode.Location = new System.Drawing.Point(6, 26);
            this.lblSnippetCode.Name = "lblSnippetCode";
            this.lblSnippetCode.Size = new System.Drawing.Size(243, 13);
            this.lblSnippetCode.TabIndex = 3;
            this.lblSnippetCode.Text = "Write, paste or drag and drop a .SQL script below:";
            // 
            // txtSnippetCode
            // 
            this.txtSnippetCode.AllowDrop = true;
            this.txtSnippetCode.Font = new System.Drawing.Font("Courier New", 9.5F);
            this.txtSnippetCode.ForeColor = System.Drawing.Color.DarkGreen;
            this.txtSnippetCode.Location = new System.Drawing.Point(6, 42);
            this.txtSnippetCode.Multiline = true;
            this.txtSnippetCode.Name = "txtSnippetCode";
            this.txtSnippetCode.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSnippetCode.Size = new System.Drawing.Size(724, 241);
            this.txtSnippetCode.TabIndex = 5;
            this.txtSnippetCode.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtSnippetCode_DragDrop);
            this.txtSnippetCode.DragOver += new System.Windows.Forms.DragEventHandler(this.txtSnippetCode_DragOver);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnExit.Location = new System.Drawing.Point(699, 600);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "&Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnGenSnippet
            // 
            this.btnGenSnippet.BackColor = System.Drawing.Color.Transparent;
            this.btnGenSnippet.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGenSnippet.Location = new System.Drawing.Point(593, 600);
            this.btnGenSnippet.Name = "btnGenSnippet";
            this.btnGenSnippet.Size = new System.Drawing.Size(100, 23);
            this.btnGenSnippet.TabIndex = 6;
            this.btnGenSnippet.Text = "&Generate Snippet";
            this.btnGenSnippet.UseVisualStyleBackColor = false;
            this.btnGenSnippet.Click += new System.EventHandler(this.btnGenSnippet_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabNewSnippet);
            this.tabControl.Controls.Add(this.tabSnippetTemplates);
            this.tabControl.Location = new System.Drawing.Point(12, 46);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(762, 546);
            this.tabControl.TabIndex = 0;
            // 
            // tabNewSnippet
            // 
            this.tabNewSnippet.Controls.Add(this.grpTSQLScript);
            this.tabNewSnippet.Controls.Add(this.grpHeader);
            this.tabNewSnippet.Location = new System.Drawing.Point(4, 22);
            this.tabNewSnippet.Name = "tabNewSnippet";
            this.tabNewSnippet.Padding = new System.Windows.Forms.Padding(3);
            this.tabNewSnippet.Size = new System.Drawing.Size(754, 520);
            this.tabNewSnippet.TabIndex = 0;
            this.tabNewSnippet.Text = "New Snippet Details";
            this.tabNewSnippet.UseVisualStyleBackColor = true;
            // 
            // grpTSQLScript
            // 
            this.grpTSQLScript.Controls.Add(this.btnParseSQL);
            this.grpTSQLScript.Controls.Add(this.txtSnippetCode);
            this.grpTSQLScript.Controls.Add(this.lblSnippetCode);
            this.grpTSQLScript.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.grpTSQLScript.Location = new System.Drawing.Point(12, 184);
            this.grpTSQLScript.Name = "grpTSQLScript";
            this.grpTSQLScript.Size = new System.Drawing.Size(736, 318);
            this.grpTSQLScript.TabIndex = 7;
            this.grpTSQLScript.TabStop = false;
            this.grpTSQLScript.Text = "T-SQL Script";
            // 
            // btnParseSQL
            // 
            this.btnParseSQL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnParseSQL.Location = new System.Drawing.Point(6, 289);
            this.btnParseSQL.Name = "btnParseSQL";
            this.btnParseSQL.Size = new System.Drawing.Size(58, 23);
            this.btnParseSQL.TabIndex = 8;
            this.btnParseSQL.Text = "&Parse";
            this.btnParseSQL.UseVisualStyleBackColor = true;
            this.btnParseSQL.Click += new System.EventHandler(this.btnParseSQL_Click);
            // 
            // grpHeader
            // 
            this.grpHeader.Controls.Add(this.lblTitle);
            this.grpHeader.Controls.Add(this.txtDescription);
            this.grpHeader.Controls.Add(this.txtTitle);
            this.grpHeader.Controls.Add(this.cmbSnippetType);
            this.grpHeader.Controls.Add(this.lblDescription);
            this.grpHeader.Controls.Add(this.lblAuthor);
            this.grpHeader.Controls.Add(this.lblSnippetType);
            this.grpHeader.Controls.Add(this.txtAuthor);
            this.grpHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.grpHeader.Location = new System.Drawing.Point(12, 20);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(516, 135);
            this.grpHeader.TabIndex = 6;
            this.grpHeader.TabStop = false;
            this.grpHeader.Text = "Header";
            // 
            // tabSnippetTemplates
            // 
            this.tabSnippetTemplates.Controls.Add(this.btnUseTemplate);
            this.tabSnippetTemplates.Controls.Add(this.btnCopyToClipboard);
            this.tabSnippetTemplates.Controls.Add(this.txtSnippetTemplatePreview);
            this.tabSnippetTemplates.Controls.Add(this.trSnippetTemplatesTree);
            this.tabSnippetTemplates.Location = new System.Drawing.Point(4, 22);
            this.tabSnippetTemplates.Name = "tabSnippetTemplates";
            this.tabSnippetTemplates.Padding = new System.Windows.Forms.Padding(3);
            this.tabSnippetTemplates.Size = new System.Drawing.Size(754, 520);
            this.tabSnippetTemplates.TabIndex = 1;
            this.tabSnippetTemplates.Text = "Snippet Templates";
            this.tabSnippetTemplates.UseVisualStyleBackColor = true;
            // 
            // btnUseTemplate
            // 
            this.btnUseTemplate.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnUseTemplate.Location = new System.Drawing.Point(258, 491);
            this.btnUseTemplate.Name = "btnUseTemplate";
            this.btnUseTemplate.Size = new System.Drawing.Size(88, 23);
            this.btnUseTemplate.TabIndex = 1;
            this.btnUseTemplate.Text = "&Use Template";
            this.btnUseTemplate.UseVisualStyleBackColor = true;
            this.btnUseTemplate.Click += new System.EventHandler(this.btnUseTemplate_Click);
            // 
            // btnCopyToClipboard
            // 
            this.btnCopyToClipboard.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCopyToClipboard.Location = new System.Drawing.Point(352, 491);
            this.btnCopyToClipboard.Name = "btnCopyToClipboard";
            this.btnCopyToClipboard.Size = new System.Drawing.Size(102, 23);
            this.btnCopyToClipboard.TabIndex = 2;
            this.btnCopyToClipboard.Text = "&Copy to Clipboard";
            this.btnCopyToClipboard.UseVisualStyleBackColor = true;
            this.btnCopyToClipboard.Click += new System.EventHandler(this.btnCopyToClipboard_Click);
            // 
            // txtSnippetTemplatePreview
            // 
            this.txtSnippetTemplatePreview.BackColor = System.Drawing.SystemColors.Window;
            this.txtSnippetTemplatePreview.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtSnippetTemplatePreview.ForeColor = System.Drawing.Color.DarkGreen;
            this.txtSnippetTemplatePreview.Location = new System.Drawing.Point(258, 6);
            this.txtSnippetTemplatePreview.Multiline = true;
            this.txtSnippetTemplatePreview.Name = "txtSnippetTemplatePreview";
            this.txtSnippetTemplatePreview.ReadOnly = true;
            this.txtSnippetTemplatePreview.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSnippetTemplatePreview.Size = new System.Drawing.Size(490, 479);
            this.txtSnippetTemplatePreview.TabIndex = 1;
            this.txtSnippetTemplatePreview.TabStop = false;
            // 
            // trSnippetTemplatesTree
            // 
            this.trSnippetTemplatesTree.Location = new System.Drawing.Point(6, 6);
            this.trSnippetTemplatesTree.Name = "trSnippetTemplatesTree";
            treeNode1.Name = "dbBringDBOnline";
            treeNode1.Text = "Bring Database Online";
            treeNode2.Name = "dbCreateDB";
            treeNode2.Text = "Create Database";
            treeNode3.Name = "dbDropDB";
            treeNode3.Text = "Drop Database";
            treeNode4.Name = "dbTakeDBOffline";
            treeNode4.Text = "Take Database Offline";
            treeNode5.Name = "rootDatabase";
            treeNode5.Text = "Database";
            treeNode6.Name = "tblAddColumn";
            treeNode6.Text = "Add Column";
            treeNode7.Name = "tblCreateTable";
            treeNode7.Text = "Create Table";
            treeNode8.Name = "tblDropColumn";
            treeNode8.Text = "Drop Column";
            treeNode9.Name = "tblDropTable";
            treeNode9.Text = "Drop Table";
            treeNode10.Name = "rootTable";
            treeNode10.Text = "Table";
            treeNode11.Name = "idxCreateIndex";
            treeNode11.Text = "Create Index";
            treeNode12.Name = "idxRebuildAllTableIndexes";
            treeNode12.Text = "Rebuild All Indexes in Table";
            treeNode13.Name = "idxRebuild";
            treeNode13.Text = "Rebuild Index";
            treeNode14.Name = "idxReorganizeAllTableIndexes";
            treeNode14.Text = "Reorganize All Indexes in Table";
            treeNode15.Name = "idxReOrganize";
            treeNode15.Text = "Reorganize Index";
            treeNode16.Name = "rootIndex";
            treeNode16.Text = "Index";
            treeNode17.Name = "spCreateLinkedServer";
            treeNode17.Text = "Create Linked Server";
            treeNode18.Name = "spGetFileLocations";
            treeNode18.Tag = "TEST";
            treeNode18.Text = "Get File Locations for all DBs";
            treeNode19.Name = "spRetrieveDBFileSizes";
            treeNode19.Text = "Retrieve Database File Sizes";
            treeNode20.Name = "spRetrieveInstanceInfo";
            treeNode20.Text = "Retrieve SQL Server Instance Info";
            treeNode21.Name = "spSpecial";
            treeNode21.Text = "Special";
            this.trSnippetTemplatesTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode10,
            treeNode16,
            treeNode21});
            this.trSnippetTemplatesTree.Size = new System.Drawing.Size(240, 508);
            this.trSnippetTemplatesTree.TabIndex = 0;
            this.trSnippetTemplatesTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trSnippetTemplatesTree_AfterSelect);
            // 
            // picLogo
            // 
            this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("picLogo.Image")));
            this.picLogo.Location = new System.Drawing.Point(731, 0);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(52, 26);
            this.picLogo.TabIndex = 8;
            this.picLogo.TabStop = false;
            this.picLogo.Click += new System.EventHandler(this.picLogo_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(783, 633);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnGenSnippet);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.mnMainMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnMainMenu;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "Snippets Generator v2.2 (Telvator Data Tools)";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.mnMainMenu.ResumeLayout(false);
            this.mnMainMenu.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabNewSnippet.ResumeLayout(false);
            this.grpTSQLScript.ResumeLayout(false);
            this.grpTSQLScript.PerformLayout();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.tabSnippetTemplates.ResumeLayout(false);
            this.tabSnippetTemplates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }    
}
