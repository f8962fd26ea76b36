/*
 * Checks that the About handler opens one frmAboutProgram and returns, and that OK removes it from
 * Application.OpenForms.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Snippets_Generator_for_SQL_Server.Tests
{
    public class AboutProgramTests
    {
        [Fact]
        public void AboutTheProgram_OpensModeless_AndOkClosesIt()
        {
            using (frmMain main = new frmMain())
            {
                // Had the handler used ShowDialog, this call would block.
                Driver.Call(main, "mntAboutProgram_Click");

                frmAboutProgram about = Assert.Single(Application.OpenForms.OfType<frmAboutProgram>());
                ((Button)about.Controls["btnOK"]).PerformClick();
                Assert.Empty(Application.OpenForms.OfType<frmAboutProgram>());
            }
        }
    }
}
