/*
 * Starts the Windows Forms application on a single-threaded apartment thread and shows the Rovas
 * form until it closes.
 */
using System;
using System.Windows.Forms;

namespace RovásKonverter
{
    static class Program
    {


        /// The main entry point for the application.

      [STAThread]
      static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Rovas());
            }





    }
}
