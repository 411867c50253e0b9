/*
 * Starts the WinForms application, opening the main form on the vocabulary file named by the first
 * argument when one is given.
 */
using System;
using System.Windows.Forms;
namespace myVocabulary
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm form = new MainForm();            
            if (args.Length > 0)
            {
                // Set before Application.Run, so the path is in place before the form loads.
                form.PathVocabulary = args[0];
            }
            Application.Run(form);
        }
    }
}
