/*
 * Runs the Main form with the command-line arguments on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace Loop_Calculator
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new Main(args));
        }
    }
}
