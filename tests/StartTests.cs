/*
 * Runs MainProgram's start against a local MariaDB database after rewriting its establishment
 * tables, then inspects the AppContainerForm that the start leaves open. Parallel runs are turned
 * off for the assembly because both tests share the database and Application.OpenForms.
 */
using MySqlConnector;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AppContainer.Tests
{
    /// <summary>Runs the start as Program.Main does, against the MariaDB of stubs/database.sh.</summary>
    public class StartTests
    {
        /// <summary>
        /// Clears both tables, then inserts the numeros with IDs 1, 2 and so on, each one serving
        /// as designation, code and number. mainId names the main row: SetEstablishments(2, "0001",
        /// "0002") makes "0002" the main establishment.
        /// </summary>
        private static void SetEstablishments(int? mainId, params string[] numeros)
        {
            using (var con = new MySqlConnection("Server=localhost;Database=appcontainer;User ID=appcontainer;Password=appcontainer"))
            {
                con.Open();
                new MySqlCommand("DELETE FROM ETABLISSEMENT; DELETE FROM PARAMETRES_GENERAUX;", con).ExecuteNonQuery();
                for (int id = 1; id <= numeros.Length; id++)
                {
                    var insert = new MySqlCommand("INSERT INTO ETABLISSEMENT (ID, DESIGNATION, CODE, NUMERO) VALUES (@id, @numero, @numero, @numero)", con);
                    insert.Parameters.AddWithValue("@id", id);
                    insert.Parameters.AddWithValue("@numero", numeros[id - 1]);
                    insert.ExecuteNonQuery();
                }
                var main = new MySqlCommand("INSERT INTO PARAMETRES_GENERAUX (MAIN_ETABLISSEMENT) VALUES (@id)", con);
                main.Parameters.AddWithValue("@id", mainId);
                main.ExecuteNonQuery();
            }
        }

        private static Task Start()
        {
            // Awaits inside StartAsync resume through this context on this thread, so the loop
            // pumps messages until the task ends; blocking on the task would keep those
            // continuations from running.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var task = new MainProgram().StartAsync();
            while (!task.IsCompleted)
                Application.DoEvents();
            return task;
        }

        [Fact]
        public void StartShowsTheMainEstablishmentsConfiguration()
        {
            SetEstablishments(2, "0001", "0002");
            var task = Start();
            Assert.Equal(TaskStatus.RanToCompletion, task.Status);
            // Disposing the form removes it from Application.OpenForms, so the other test's Single
            // finds only its own form.
            using (var form = Application.OpenForms.OfType<AppContainerForm>().Single())
            {
                var log = form.Controls.Find("richTextBox1", true)[0].Text;
                // The configuration logged right after the success message is that of "0002", the
                // main establishment, not that of the first row.
                Assert.StartsWith("Database access successfull.<Etablissement Numero=\"0002\">", log);
                Assert.True(form.Controls.Find("buttonEasilys", true)[0].Visible);
                Assert.False(form.Controls.Find("buttonQRCODE", true)[0].Visible);
            }
        }

        [Fact]
        public void StartWithoutAMainEstablishmentShowsTheAnomaly()
        {
            SetEstablishments(null, "0001");
            var task = Start();
            // A missing main establishment does not fault the task; the anomaly appears only as
            // the whole log text.
            Assert.Equal(TaskStatus.RanToCompletion, task.Status);
            using (var form = Application.OpenForms.OfType<AppContainerForm>().Single())
                Assert.Equal("Initialisation de la base de donnée a rencontré une annomalie.", form.Controls.Find("richTextBox1", true)[0].Text);
        }
    }
}
