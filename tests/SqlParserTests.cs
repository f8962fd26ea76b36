/*
 * Checks SqlParser directly and through the Parse button, whose message box reports the error
 * count and messages or one fixed message for empty code, dynamic SQL or success.
 */
using System;
using System.Collections.Generic;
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
                // The program's own Drop Table template must parse cleanly, giving null rather
                // than an empty list.
                Assert.Null(new SqlParser().Parse(Driver.SelectTemplate(main, "rootTable", "tblDropTable")));
            }
            // An incomplete SELECT yields exactly one error message.
            Assert.Single(new SqlParser().Parse("SELECT * FROM"));
        }

        [Fact]
        public void ParseButton_ReportsErrors_EmptyCode_AndDynamicSql()
        {
            using (frmMain main = new frmMain())
            {
                TextBox code = Driver.Field<TextBox>(main, "txtSnippetCode");
                //Puts the text into the code box, presses Parse and returns the messages shown.
                Func<string, List<string>> parse = text =>
                {
                    code.Text = text;
                    return Driver.Answering(main, () => Driver.Call(main, "btnParseSQL_Click"));
                };

                string report = Assert.Single(parse("SELECT * FROM"));
                // The report states the count and includes the parser's own message text.
                Assert.StartsWith("Parser has found 1 syntax errors:", report);
                Assert.Contains(new SqlParser().Parse("SELECT * FROM")[0], report);

                Assert.Equal(new[] { "There is no code to be parsed." }, parse(""));
                // A lone string literal is answered with the dynamic SQL message instead of a
                // parse.
                Assert.Equal(new[] { "The parser does not parse dynamic SQL." }, parse("'SELECT 1'"));
                Assert.Equal(new[] { "SQL code successfully parsed." }, parse("SELECT name FROM sys.databases"));
            }
        }
    }
}
