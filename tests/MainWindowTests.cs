/*
 * Drives frmMain's private handlers through Driver to check generating and reopening snippets,
 * field validation, New, the template tree, drag and drop and Enter in the title. File paths are
 * preset on the form's dialog fields, and the message box texts are compared in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Snippets_Generator_for_SQL_Server.Tests
{
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Constructed but not shown, so frmMain_Load does not run except in the test that calls
        /// Show.
        /// </summary>
        readonly frmMain main = new frmMain();
        /// <summary>
        /// A random subfolder of the temp path; xUnit builds a new instance for each test, so tests
        /// never share files.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public MainWindowTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            main.Dispose();
            Directory.Delete(folder, true);
        }

        TextBox Box(string name) { return Driver.Field<TextBox>(main, name); }
        ComboBox SnippetType { get { return Driver.Field<ComboBox>(main, "cmbSnippetType"); } }
        TabControl Tabs { get { return Driver.Field<TabControl>(main, "tabControl"); } }

        void Fill(string code)
        {
            Box("txtTitle").Text = "A & B";
            Box("txtDescription").Text = "Lists databases";
            Box("txtAuthor").Text = "Tester";
            // Index 1 is written to the snippet as SurroundsWith, which the first test checks.
            SnippetType.SelectedIndex = 1;
            Box("txtSnippetCode").Text = code;
        }

        void AssertCleared()
        {
            foreach (string box in new[] { "txtTitle", "txtDescription", "txtAuthor", "txtSnippetCode" })
            {
                Assert.Equal("", Box(box).Text);
            }
            Assert.Equal(0, SnippetType.SelectedIndex);
        }

        List<string> Generate(string path)
        {
            // The path is set on the dialog field beforehand; Answering closes whatever other
            // windows open and returns the message box texts.
            Driver.Field<SaveFileDialog>(main, "dlgSaveFile").FileName = path;
            return Driver.Answering(main, () => Driver.Call(main, "btnGenSnippet_Click"));
        }

        List<string> Open(string path)
        {
            Driver.Field<OpenFileDialog>(main, "dlgOpenFile").FileName = path;
            return Driver.Answering(main, () => Driver.Call(main, "mnItemOpenSnippet_Click"));
        }

        [Fact]
        public void GenerateSnippet_WritesEscapedXmlWithCodeInCdata_AndClearsForm()
        {
            string path = Path.Combine(folder, "databases.snippet");
            Fill("SELECT name\r\nFROM sys.databases");

            Assert.Equal(new[] { "Snippet was successfully generated!" }, Generate(path));

            XmlDocument snippet = new XmlDocument();
            snippet.Load(path);
            Assert.Equal("A & B", snippet.GetElementsByTagName("Title")[0].InnerText);
            Assert.Equal("SurroundsWith", snippet.GetElementsByTagName("SnippetType")[0].InnerText);
            // XmlDocument unescapes the title, so the raw text is checked too: the ampersand must
            // be written as &amp;, while the code inside CDATA keeps its CRLF and needs no
            // escaping.
            string text = File.ReadAllText(path);
            Assert.Contains("<Title>A &amp; B</Title>", text);
            Assert.Contains("<![CDATA[SELECT name\r\nFROM sys.databases]]>", text);
            AssertCleared();
        }

        [Fact]
        public void GenerateSnippet_StopsAtTheFirstEmptyField_CodeTitleDescriptionAuthor()
        {
            string path = Path.Combine(folder, "never.snippet");
            // Code empty while the other fields are filled: the code check comes first, and the
            // unchanged title shows the form is not cleared on failure.
            Fill("");
            List<string> messages = Generate(path);
            Assert.Equal("A & B", Box("txtTitle").Text);

            // Each following call fills the field that failed and empties the next one, so the
            // four messages come out in the order code, title, description, author.
            Box("txtSnippetCode").Text = "SELECT 1";
            Box("txtTitle").Text = "";
            messages.AddRange(Generate(path));
            Box("txtTitle").Text = "T";
            Box("txtDescription").Text = "";
            messages.AddRange(Generate(path));
            Box("txtDescription").Text = "D";
            Box("txtAuthor").Text = "";
            messages.AddRange(Generate(path));

            Assert.Equal(new[] { "You cannot export an empty snippet.", "Please complete the 'Title' field.",
                "Please complete the 'Description' field.", "Please complete the 'Author' field." }, messages);
            Assert.False(File.Exists(path));
            Assert.Equal("SELECT 1", Box("txtSnippetCode").Text);
        }

        [Fact]
        public void GenerateSnippet_ToMissingFolder_ShowsTheErrorAndKeepsInput()
        {
            Fill("SELECT 1");

            // Writing into a folder that does not exist fails; one message, not the success text,
            // is shown and every field is kept.
            string message = Assert.Single(Generate(Path.Combine(folder, "missing", "a.snippet")));

            Assert.NotEqual("Snippet was successfully generated!", message);
            Assert.Equal("A & B", Box("txtTitle").Text);
            Assert.Equal("Lists databases", Box("txtDescription").Text);
            Assert.Equal("Tester", Box("txtAuthor").Text);
            Assert.Equal("SELECT 1", Box("txtSnippetCode").Text);
        }

        [Fact]
        public void OpenSnippet_ReadsAGeneratedFileBack()
        {
            string path = Path.Combine(folder, "databases.snippet");
            Fill("SELECT name\r\nFROM sys.databases");
            Generate(path);
            // Starting on the second tab shows that opening a file switches back to the first.
            Tabs.SelectedIndex = 1;

            // A successful open shows no message box. The values below come from the file, since
            // generating cleared the form.
            Assert.Empty(Open(path));

            Assert.Equal("A & B", Box("txtTitle").Text);
            Assert.Equal("Lists databases", Box("txtDescription").Text);
            Assert.Equal("Tester", Box("txtAuthor").Text);
            Assert.Equal(1, SnippetType.SelectedIndex);
            Assert.Equal(new[] { "SELECT name", "FROM sys.databases" }, Box("txtSnippetCode").Lines);
            Assert.Equal(0, Tabs.SelectedIndex);
        }

        [Fact]
        public void OpenSnippet_RefusesAFileWithoutTheCdataMarker_AndReportsMalformedXml()
        {
            string plain = Path.Combine(folder, "plain.snippet");
            // Well-formed XML with no CDATA section: refused with the invalid-file message, and
            // the form keeps its text.
            File.WriteAllText(plain, "<CodeSnippets><Title>Other</Title></CodeSnippets>");
            string broken = Path.Combine(folder, "broken.snippet");
            // Contains a CDATA section but the root element is never closed, so the error shown is
            // not the invalid-file message.
            File.WriteAllText(broken, "<CodeSnippets><Code Language=\"SQL\"><![CDATA[SELECT 1]]></Code>");
            Box("txtTitle").Text = "Kept";
            Box("txtSnippetCode").Text = "SELECT 2";

            Assert.Equal(new[] { "Invalid file. Please specify a valid SQL Server snippet file." }, Open(plain));
            Assert.Equal("Kept", Box("txtTitle").Text);
            Assert.Equal("SELECT 2", Box("txtSnippetCode").Text);

            string error = Assert.Single(Open(broken));
            Assert.NotEqual("Invalid file. Please specify a valid SQL Server snippet file.", error);
        }

        [Fact]
        public void NewSnippet_ClearsTheFormAndSelectsTheFirstTab()
        {
            Fill("SELECT 1");
            Tabs.SelectedIndex = 1;

            Driver.Call(main, "mnItemNewSnippet_Click");

            AssertCleared();
            Assert.Equal(0, Tabs.SelectedIndex);
        }

        [Fact]
        public void SnippetTemplates_PreviewUseTemplateAndCopyToClipboard()
        {
            TextBox preview = Box("txtSnippetTemplatePreview");

            Assert.Contains("-- Template: Create Table", Driver.SelectTemplate(main, "rootTable", "tblCreateTable"));
            // Selecting the root node rootIndex must leave a preview that still holds the Create
            // Table text.
            Assert.Contains("-- Template: Create Table", Driver.SelectTemplate(main, "rootIndex"));

            // Use Template copies the preview into the code box and returns to the first tab.
            Tabs.SelectedIndex = 1;
            Driver.Call(main, "btnUseTemplate_Click");
            Assert.Equal(preview.Text, Box("txtSnippetCode").Text);
            Assert.Equal(0, Tabs.SelectedIndex);

            Driver.Call(main, "btnCopyToClipboard_Click");
            Assert.Equal(preview.Text, Clipboard.GetText());
        }

        [Fact]
        public void DragAndDrop_LoadsOneSqlFile_AndRefusesOtherFiles()
        {
            string sql = Path.Combine(folder, "query.sql");
            // WriteAllLines ends the last line with a newline, so the box's Lines gain a trailing
            // empty entry: SELECT 1, GO, and an empty string.
            File.WriteAllLines(sql, new[] { "SELECT 1", "GO" });
            string doc = Path.Combine(folder, "notes.doc");
            File.WriteAllText(doc, "SELECT 2");

            Assert.Empty(Drop(sql));
            Assert.Equal(new[] { "SELECT 1", "GO", "" }, Box("txtSnippetCode").Lines);

            // Each refusal shows one message and leaves the code box as the first drop left it.
            Assert.Equal(new[] { "Only .txt and .sql files are allowed" }, Drop(doc));
            Assert.Equal(new[] { "You are only allowed to drag and drop one file at a time" }, Drop(sql, sql));
            Assert.Equal(new[] { "SELECT 1", "GO", "" }, Box("txtSnippetCode").Lines);
        }

        List<string> Drop(params string[] files)
        {
            // A FileDrop data object carrying the paths as a string array, with Copy both allowed
            // and chosen.
            DragEventArgs drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            return Driver.Answering(main, () => Driver.Call(main, "txtSnippetCode_DragDrop", drop));
        }

        [Fact]
        public void EnterInTitle_MovesToDescription()
        {
            //The EULA, if this start shows it, is accepted through its own button.
            Driver.Answering(main, main.Show, f => ((Button)f.Controls["btnAccept"]).PerformClick());
            // Focus and ActiveControl need a visible form, so the form is shown first, which
            // raises Load.
            Box("txtTitle").Focus();
            KeyPressEventArgs enter = new KeyPressEventArgs((char)13);

            Driver.Call(main, "txtTitle_KeyPress", enter);

            Assert.True(enter.Handled);
            Assert.Same(Box("txtDescription"), main.ActiveControl);
        }
    }
}
