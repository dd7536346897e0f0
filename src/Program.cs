/*
 * Opens the parameters window with the first command-line argument.
 */
using System;
using System.Windows.Forms;

namespace i_KurierUPS_GT
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args) => Application.Run(new Parametry(args[0], true));
    }
}
