/*
 * Drives startup: builds the main form, loads establishment data and configuration off the UI
 * thread, then fills and shows the form. StartAsync gives InitializeAsync 5 seconds. On success it
 * logs the configuration text and SetConfig enables the navigation buttons; on a fault or timeout
 * it logs only a message and the buttons stay hidden. InitializeAsync writes _config and
 * sconfigurationInfo, which StartAsync reads only after the task has completed.
 */
using AppContainer.CONTROLER;
using AppContainer.TRANSPORT;
using AssemblyRessourceManifest;
using Easilys_x_Orcadia;
using QRCODE;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

namespace AppContainer
{
    class MainProgram
    {
        private XElement _config;
        private XElement _deployment;
        private AppContainerForm _mainForm;
        public event EventHandler<EventArgs> ExitRequested;
        string sconfigurationInfo = string.Empty;


        public MainProgram()
        {
            _mainForm = new AppContainerForm();
            // Closing the form is forwarded as ExitRequested, which Program uses to end its
            // message loop.
            _mainForm.FormClosed += (sender, e) => { OnExitRequested(EventArgs.Empty); };
            ForceDependantAssemblyToLoad();
        }

        /// <summary>
        /// Creating one object from each dependent library loads its assembly at construction time.
        /// </summary>
        private void ForceDependantAssemblyToLoad()
        {
            Easilys_x_Orcadia.ForceLoad ld = new Easilys_x_Orcadia.ForceLoad();
            QRCODE.ForceLoad ldQr = new QRCODE.ForceLoad();
        }
        protected virtual void OnExitRequested(EventArgs e)
        {
            if (ExitRequested != null)
                ExitRequested(this, e);
        }

        public async Task StartAsync()
        {
            // Value is in milliseconds; after a timeout InitializeAsync keeps running, but its
            // results are never applied to the form.
            int TimeOut_Task = 5000;
            //1. Initialize
            Task<bool> task = InitializeAsync();

            //2. Wait for task until it finish or not
            if (await Task.WhenAny(task, Task.Delay(TimeOut_Task)) == task)
            {
                //Task finish
                if (!task.IsFaulted && task.Result)
                {
                    //DB Connect OK. Binding configuration in UI
                    _mainForm.AddLog("Database access successfull." );
                    _mainForm.AddLog(sconfigurationInfo);
                    _mainForm.SetConfig(_config);
                }
                else
                {
                    _mainForm.AddLog("Initialisation de la base de donnée a rencontré une annomalie.");
                }
            }
            else
            {
                // timeout logic
                _mainForm.AddLog("TimeOut occured. Check database connexion.");
            }
            // The form is shown in every outcome; the awaits above resume on the UI thread through
            // the context that Program installs.
            _mainForm.Show();
        }


        /// <summary>
        /// Runs on a thread-pool thread and returns true whenever it completes. Failures fault
        /// the task, which StartAsync logs as an anomaly.
        /// </summary>
        public async Task<bool> InitializeAsync()
        {
            //Launch asynchronous task
            return await Task.Factory.StartNew(() =>
            {
                Orcadia _orcadia = null;
                using (var con = new OCS.DataConnectionOCS())
                {
                    RessourceManifest.ApplyDataBaseSettings(con);
                    _orcadia = OrcadiaControler.GetOrcadiaInfos(con);
                }

                // getMainClient returns null when no client is flagged Main, for example after a
                // database error. Then Numero throws and the start logs the anomaly.
                _config = RessourceManifest.GetConfiguration(typeof(MainProgram).Assembly, _orcadia.getMainClient().Numero);
                _deployment = RessourceManifest.GetDeployment(typeof(MainProgram).Assembly);
                sconfigurationInfo = _config.ToString();
                // Copy errors are caught inside ApplyDeployment, so they do not fault this task.
                ApplyDeployment(_deployment);
                return true;
            });

        }

        /// <summary>
        /// Copies each File listed under Copy/Files from the entry assembly's folder to its
        /// ToLocation, keeping the file name. Without a Copy element nothing happens. A Copy
        /// element without Files, or a File missing Name or ToLocation, throws into the catch,
        /// which writes the message to the console and skips the remaining copies.
        /// </summary>
        static void ApplyDeployment(XElement deployment)
        {
            try
            {
                XElement copy = deployment.Element("Copy");
                var currentFolder = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);

                if (copy != null)
                {

                    foreach (var file in copy.Element("Files")?.Elements("File").ToList())
                    {
                        var name = file.Element("Name").Value;
                        var to = file.Element("ToLocation").Value;
                        Copy(name, currentFolder, to);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

        }

        /// <summary>
        /// Creates the destination folder if needed and overwrites any existing file; an
        /// IOException is logged here, while other exceptions such as access denial rise to
        /// ApplyDeployment.
        /// </summary>
        static void Copy(String fileName, string sourcePath, string destPath)
        {
            var sFullFile = Path.Combine(sourcePath, fileName);
            var dFullFile = Path.Combine(destPath, fileName);
            try
            {
                System.IO.Directory.CreateDirectory(destPath);
                File.Copy(sFullFile, dFullFile, true);
            }
            catch (IOException e)
            {
                Console.WriteLine(e.Message);
            }
        }
    }
}
