/*
 * Sets up, for each test, the host, client and control that the derived tests drive, and removes
 * them and the database file in Dispose. Helpers insert rows with raw SQL through the client, read
 * the control's private fields and grid columns, and answer the modal dialogs a call opens from a
 * timer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using ACTConfigurator2.srConfigService;
using ACTService2;
using Xunit;

namespace ACTConfigurator2.Tests
{
    // Each test gets the service stand-in on the port of the test App.config over a fresh database,
    // a client made as the program makes it, and the control in a shown window.
    public abstract class service_test : IDisposable
    {
        /// <summary>
        /// A new empty temp file for each test; its path is handed to the host as the database and
        /// deleted in Dispose.
        /// </summary>
        protected readonly string database = Path.GetTempFileName();
        protected readonly ServiceHost host;
        protected readonly ConfigService2Client csc = new ConfigService2Client();
        protected readonly uc_результаты uc = new uc_результаты();
        private readonly Form form = new Form();

        static service_test()
        {
            // As in Program.Main: the WCF client's calls from a WinForms thread hang under Mono otherwise.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        protected service_test()
        {
            // The host listens on the client's configured address, so the two meet without further
            // setup.
            host = ConfigService2.start(csc.Endpoint.Address.Uri.ToString(), database);
            uc.csc = csc;
            uc.Dock = DockStyle.Fill;
            form.Controls.Add(uc);
            form.Show();
        }

        public void Dispose()
        {
            // The form goes first; the client is aborted rather than closed, so teardown does not
            // wait on a host that a test may already have stopped.
            form.Dispose();
            csc.Abort();
            // Closed only if still open, since a test may have closed it already.
            if (host.State == CommunicationState.Opened) host.Close();
            File.Delete(database);
        }

        internal static T field<T>(uc_результаты control, string name)
        {
            // Reads a private field of the control by its designer name; a wrong name makes
            // GetField return null and the call throw.
            return (T)typeof(uc_результаты).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
        }

        protected T field<T>(string name)
        {
            return field<T>(uc, name);
        }

        protected static string id(Guid g)
        {
            // Upper-case text form, used for every id written into SQL and in the where clauses
            // that compare them.
            return g.ToString().ToUpper();
        }

        protected Guid add_tester(string name)
        {
            Guid tester = Guid.NewGuid();
            csc.ExecuteSqlDirect("insert into ast_Tester (Tester_ID, Name, TesterType) values ('" + id(tester) + "', '" + name + "', 0)");
            return tester;
        }

        protected Guid add_test(string name, int seconds)
        {
            Guid test = Guid.NewGuid();
            csc.ExecuteSqlDirect("insert into ast_ConfigTestShadow values ('" + id(test) + "', '" + name + "', " + seconds + ")");
            return test;
        }

        // A result with one right and one wrong answer; balls and mark as given.
        protected Guid add_result(Guid tester, Guid test, int number, string date, string status = "Завершен", int balls = 5, string mark = "Хорошо")
        {
            Guid result = Guid.NewGuid();
            // The fixed values after the status are, as the protocol test reads them back, 95
            // seconds taken, 1 right, 1 wrong, 0 without answer, 0 skipped, 10 balls in all and 0
            // taken off; balls and mark follow them.
            csc.ExecuteSqlDirect("insert into ast_Result values ('" + id(result) + "', '" + id(tester) + "', '" + id(test) + "', 'Тестируемый', " + number +
                ", '" + date + "', '" + status + "', 95, 1, 1, 0, 0, 10, 0, " + balls + ", '" + mark + "')");
            return result;
        }

        protected List<string> column(string grid, int col)
        {
            // One entry per grid row, holding the cell value as text, with null read as an empty
            // string.
            return field<DataGridView>(grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].Value)).ToList();
        }

        // Runs call and answers the dialogs it opens, in turn, from a WinForms timer on this thread.
        protected void answering(Action call, params Action<Form>[] answers)
        {
            // The timer runs on this thread, so it ticks while the call's modal dialog runs its
            // message loop.
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            Form answered = null;
            using (Timer t = new Timer())
            {
                t.Interval = 50;
                t.Tick += (s, e) =>
                {
                    // Takes the most recently opened visible modal form, so a nested dialog is
                    // answered before the one beneath it.
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
                    // The form just answered is skipped until it closes, so a dialog that is still
                    // closing is not answered twice.
                    if (f == null || f == answered || queue.Count == 0) return;
                    answered = f;
                    queue.Dequeue()(f);
                };
                t.Start();
                call();
            }
            // Every answer must have been used by the time call returns.
            Assert.Empty(queue);
        }

        protected static Action<Form> press(string button, List<string> titles = null)
        {
            return f =>
            {
                // The title is recorded before the click, while the form is still open.
                if (titles != null) titles.Add(f.Text);
                // First throws if the form has no button with exactly this text.
                all_controls(f).OfType<Button>().First(b => b.Text == button).PerformClick();
            };
        }

        protected static IEnumerable<Control> all_controls(Control c)
        {
            // Depth first, with each control listed before its children.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all_controls(x)));
        }
    }
}
