/*
 * Checks the testers grid (gridControl2) and the results grid (gridControl1) it drives: loading,
 * choosing, searching, adding, renaming and deleting testers, and keeping both grids when the
 * service is down. Each test seeds rows with raw SQL, calls the control's method, answers any
 * dialog through answering, and compares grid columns or the service's tester list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ACTConfigurator2.Tests
{
    public class TesterTests : service_test
    {
        [Fact]
        public void init_params_lists_the_testers_alphabetically()
        {
            add_tester("Сидоров");
            add_tester("Алексеев");
            add_tester("Петров");

            uc.init_params();

            // The testers were inserted out of order, so this order comes from sorting by name.
            Assert.Equal(new[] { "Алексеев", "Петров", "Сидоров" }, column("gridControl2", 0));
        }

        [Fact]
        public void choosing_a_tester_shows_that_testers_results()
        {
            Guid test1 = add_test("Охрана труда", 600);
            Guid test2 = add_test("Электробезопасность", 900);
            Guid a = add_tester("Алексеев");
            Guid b = add_tester("Борисов");
            add_result(a, test1, 1, "2026-12-01 10:00:00", balls: 7);
            add_result(b, test1, 2, "2026-12-02 10:00:00", balls: 8);
            add_result(b, test2, 3, "2026-12-03 10:00:00", balls: 9);
            uc.init_params();
            // Before any choice the results grid shows only the first tester's results, here
            // Алексеев's single result.
            Assert.Equal(new[] { "Охрана труда" }, column("gridControl1", 1));

            DataGridView testers = field<DataGridView>("gridControl2");
            // Moving the current cell to the second row selects Борисов, and that alone refreshes
            // the results grid.
            testers.CurrentCell = testers.Rows[1].Cells[0];

            Assert.Equal(new[] { "2", "3" }, column("gridControl1", 0));
            Assert.Equal(new[] { "Охрана труда", "Электробезопасность" }, column("gridControl1", 1));
            Assert.Equal(new[] { "2026-12-02 10:00:00", "2026-12-03 10:00:00" }, column("gridControl1", 2));
            Assert.Equal(new[] { "8", "9" }, column("gridControl1", 3));
        }

        [Fact]
        public void the_search_box_filters_case_insensitively_and_x_clears_it()
        {
            add_tester("Иванов Иван");
            add_tester("Петров Пётр");
            add_tester("Сергей Иванович");
            uc.init_params();
            uc.flip_search_pane();

            // Lower-case иван matches both Иванов and Иванович, so the match ignores case and
            // finds the text anywhere in the name.
            field<TextBox>("textEdit1").Text = "иван";
            Assert.Equal(new[] { "Иванов Иван", "Сергей Иванович" }, column("gridControl2", 0));

            // The second button clears the search, and all three testers return.
            field<Button>("simpleButton2").PerformClick();
            Assert.Equal(3, column("gridControl2", 0).Count);
        }

        [Fact]
        public void add_tester_shows_a_tester_added_since()
        {
            add_tester("Петров");
            uc.init_params();
            // Added after init_params, so only add_tester's reload can show it, sorted in with the
            // rest.
            add_tester("Алексеев");

            uc.add_tester();

            Assert.Equal(new[] { "Алексеев", "Петров" }, column("gridControl2", 0));
        }

        /// <summary>
        /// Answers the rename dialog by filling its only text box and pressing the given button;
        /// Single fails if the dialog does not have exactly one text box.
        /// </summary>
        private static Action<Form> rename_to(string name, string button)
        {
            return f =>
            {
                all_controls(f).OfType<TextBox>().Single().Text = name;
                press(button)(f);
            };
        }

        [Fact]
        public void cng_tester_renames_the_selected_tester()
        {
            add_tester("Петров");
            uc.init_params();

            answering(uc.cng_tester, rename_to("Петров Пётр", "OK"));

            Assert.Equal(new[] { "Петров Пётр" }, csc.Tester_GetList("").Select(t => t.Name));
            // Both the stored name and the grid row change.
            Assert.Equal(new[] { "Петров Пётр" }, column("gridControl2", 0));
        }

        [Fact]
        public void cng_tester_keeps_the_name_on_cancel_or_an_empty_name()
        {
            add_tester("Петров");
            uc.init_params();

            answering(uc.cng_tester, rename_to("Сидоров", "Отмена"));
            // An empty name with OK leaves the name as it was, just as Отмена does.
            answering(uc.cng_tester, rename_to("", "OK"));

            Assert.Equal(new[] { "Петров" }, csc.Tester_GetList("").Select(t => t.Name));
        }

        [Fact]
        public void del_tester_removes_the_selected_tester_after_OK()
        {
            add_tester("Петров");
            add_tester("Алексеев");
            uc.init_params();

            List<string> titles = new List<string>();
            answering(uc.del_tester, press("OK", titles));

            // The confirmation box is titled Конфигуратор, and the first tester in the sorted
            // grid, Алексеев, is the one removed.
            Assert.Equal(new[] { "Конфигуратор" }, titles);
            Assert.Equal(new[] { "Петров" }, column("gridControl2", 0));
            Assert.Equal(new[] { "Петров" }, csc.Tester_GetList("").Select(t => t.Name));
        }

        [Fact]
        public void del_tester_keeps_the_tester_on_cancel()
        {
            add_tester("Петров");
            uc.init_params();

            answering(uc.del_tester, press("Cancel"));

            Assert.Equal(new[] { "Петров" }, csc.Tester_GetList("").Select(t => t.Name));
        }

        [Fact]
        public void init_params_with_the_service_stopped_shows_an_error_and_keeps_the_grids()
        {
            add_result(add_tester("Петров"), add_test("Охрана труда", 600), 1, "2026-12-01 10:00:00");
            uc.init_params();
            // Stopping the host makes the next call fail.
            host.Close();

            List<string> titles = new List<string>();
            answering(() => uc.init_params(), press("OK", titles));

            // The failure shows one box titled Ошибка !, and both grids keep their earlier rows.
            Assert.Equal(new[] { "Ошибка !" }, titles);
            Assert.Equal(new[] { "Петров" }, column("gridControl2", 0));
            Assert.Equal(new[] { "Охрана труда" }, column("gridControl1", 1));
        }
    }
}
