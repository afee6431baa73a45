/*
 * Lets the user pick an executable in a file dialog and starts it as a new process, reporting any
 * launch exception in a message box.
 */
using System;
using System.Windows.Forms;

namespace RunApp
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            //use open file dialog to select the program to run
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = "\\Windows";
            // This later assignment replaces the one above, so the dialog opens at the root of
            // drive C.
            openFileDialog.InitialDirectory = "c:\\";
            openFileDialog.Filter = "All apps (*.exe)|*.exe";
            // FilterIndex is one-based, so 1 selects the single .exe filter.
            openFileDialog.FilterIndex = 1;

            //if the user selects a file, run the program
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.EnableRaisingEvents = false;
                    p.StartInfo.FileName = openFileDialog.FileName;
                    // Main returns right after Start, without waiting for the launched process to
                    // exit.
                    p.Start();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not run app. Original error: " + ex.Message);
                }
            }
        }
    }
}
