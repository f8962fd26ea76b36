using System;
using System.Windows.Forms;

namespace Snippets_Generator_for_SQL_Server
{
    static class Program
    {
        //The main entry point of the program.
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
