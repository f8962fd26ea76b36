using System.Windows.Forms;
using Xunit;

namespace Snippets_Generator_for_SQL_Server.Tests
{
    public class SqlParserTests
    {
        [Fact]
        public void Parse_ReturnsNullForAValidBatch_AndOneMessageForEachError()
        {
            using (frmMain main = new frmMain())
            {
                Assert.Null(new SqlParser().Parse(Driver.SelectTemplate(main, "rootTable", "tblDropTable")));
            }
            Assert.Single(new SqlParser().Parse("SELECT * FROM"));
        }

        [Fact]
        public void ParseButton_ReportsErrors_EmptyCode_AndDynamicSql()
        {
            using (frmMain main = new frmMain())
            {
                TextBox code = Driver.Field<TextBox>(main, "txtSnippetCode");

                code.Text = "SELECT * FROM";
                string report = Assert.Single(Driver.Answering(main, () => Driver.Call(main, "btnParseSQL_Click")));
                Assert.StartsWith("Parser has found 1 syntax errors:", report);
                Assert.Contains(new SqlParser().Parse("SELECT * FROM")[0], report);

                code.Text = "";
                Assert.Equal(new[] { "There is no code to be parsed." }, Driver.Answering(main, () => Driver.Call(main, "btnParseSQL_Click")));

                code.Text = "'SELECT 1'";
                Assert.Equal(new[] { "The parser does not parse dynamic SQL." }, Driver.Answering(main, () => Driver.Call(main, "btnParseSQL_Click")));

                code.Text = "SELECT name FROM sys.databases";
                Assert.Equal(new[] { "SQL code successfully parsed." }, Driver.Answering(main, () => Driver.Call(main, "btnParseSQL_Click")));
            }
        }
    }
}
