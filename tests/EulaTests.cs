using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Snippets_Generator_for_SQL_Server.Tests
{
    public class EulaTests : IDisposable
    {
        const string Key = "Software\\Telvator Data Tools\\Snippets Generator";
        readonly frmMain main = new frmMain();

        public EulaTests()
        {
            //Each test starts behind the check, with no answer stored.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Key, true))
            {
                if (key != null) { key.DeleteValue("EULAAccepted", false); }
            }
        }

        public void Dispose()
        {
            main.Dispose();
        }

        static object Stored()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Key))
            {
                return key == null ? null : key.GetValue("EULAAccepted");
            }
        }

        //Raises Load and presses the given button of every window it opens.
        List<Form> Load(string button)
        {
            List<Form> shown = new List<Form>();
            Driver.Answering(main, () => Driver.Call(main, "frmMain_Load"), f => { shown.Add(f); ((Button)f.Controls[button]).PerformClick(); });
            return shown;
        }

        [Fact]
        public void Accept_StoresTrue_AndTheNextLoadShowsNoEula()
        {
            Assert.IsType<frmEULA>(Assert.Single(Load("btnAccept")));
            Assert.Equal("True", Stored());

            Assert.Empty(Load("btnAccept"));
        }

        [Fact]
        public void DoNotAccept_StoresNothing()
        {
            //Declining calls Application.Exit, whose quit message would end the next message loop
            //of this test run, so the Load runs in an application domain of its own.
            AppDomain domain = AppDomain.CreateDomain("Decline", null, AppDomain.CurrentDomain.SetupInformation);
            domain.DoCallBack(LoadAndDecline);
            Assert.Equal(typeof(frmEULA).Name, domain.GetData("shown"));
            AppDomain.Unload(domain);

            Assert.Null(Stored());
        }

        static void LoadAndDecline()
        {
            using (EulaTests test = new EulaTests())
            {
                AppDomain.CurrentDomain.SetData("shown", string.Join(",", test.Load("btnDecline").Select(f => f.GetType().Name)));
            }
        }
    }
}
