/*
 * Starts the Windows Forms message loop without a main form: MainProgram shows its own form, and
 * the loop ends when that form closes or when startup throws.
 */
using AppContainer.CONTROLER;
using AppContainer.TRANSPORT;
using AssemblyRessourceManifest;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AppContainer
{
    /// <summary>
    /// Classe du programme principal.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Point d'entrée method
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Installed before StartAsync runs so that its awaits resume on this UI thread, since
            // Application.Run is reached only later.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

            var p = new MainProgram();
            p.ExitRequested += p_ExitRequested;
            HandleExceptions(p.StartAsync());

            Application.Run();
        }

        private static void p_ExitRequested(object sender, EventArgs e)
        {
            Application.ExitThread();
        }

        private static async void HandleExceptions(Task task)
        {
            try
            {
                // Yielding returns control to Main at once, so Application.Run starts the loop
                // before any startup failure is shown.
                await Task.Yield();
                await task;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                Application.Exit();
            }
        }
    }
}
