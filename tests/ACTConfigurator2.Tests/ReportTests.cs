/*
 * Checks that the control's four reports write Excel files with the expected cells. Each test
 * seeds a fresh database with raw SQL through the client, then calls print. print runs the report,
 * answers its dialogs, finds the one .xls that run wrote in the user's ACT folder, reads its sheet
 * with NPOI and deletes the file. The constructor adds two tests for every test method.
 * add_question and add_answer build the question and answer rows behind a full protocol.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ACTService2;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace ACTConfigurator2.Tests
{
    public class ReportTests : service_test
    {
        /// <summary>
        /// Reports are looked for only here, so the report code must write into this folder under
        /// the user's profile.
        /// </summary>
        private static readonly string reports = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "ACT");

        /// <summary>
        /// Made in the constructor, which xUnit runs anew for each test method, so every test
        /// starts with these two tests in its own database.
        /// </summary>
        private readonly Guid test1;
        private readonly Guid test2;

        public ReportTests()
        {
            test1 = add_test("Охрана труда", 600);
            test2 = add_test("Электробезопасность", 900);
        }

        // Runs a report, closes its dialogs (Mono's failed opening of the written file shows "Ошибка"
        // last), and reads back the report it wrote.
        private ISheet print(string prefix, Action call, params Action<Form>[] dialogs)
        {
            // A second of slack before the call, so a file whose write time is stamped slightly
            // before this reading still counts as written by this run.
            DateTime started = DateTime.Now.AddSeconds(-1);

            // answering fails unless every answer, the final OK included, was used, so a report
            // that shows one dialog fewer than expected fails here.
            answering(call, dialogs.Concat(new[] { press("OK") }).ToArray());

            // Single throws unless exactly one file with the prefix was written since started; the
            // delete below keeps a second print with the same prefix, as in the row height test,
            // from finding the first file.
            string file = Directory.GetFiles(reports, prefix + "*.xls").Single(f => File.GetLastWriteTime(f) >= started);
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                // The workbook is read whole from the stream, so the returned sheet stays readable
                // after the stream is closed and the file deleted; the sheet name must match
                // exactly.
                ISheet sheet = new HSSFWorkbook(fs).GetSheet("Лист1");
                File.Delete(file);
                return sheet;
            }
        }

        /// <summary>
        /// Null means the row or the cell does not exist, while a present blank cell gives an empty
        /// string; the asserts rely on that difference.
        /// </summary>
        private static string cell(ISheet sheet, int row, int col)
        {
            IRow r = sheet.GetRow(row);
            ICell c = r == null ? null : r.GetCell(col);
            return c == null ? null : c.ToString();
        }

        private static string[] cells(ISheet sheet, int row, int from, int to)
        {
            // Both ends are included: cells(sheet, 9, 8, 10) reads columns 8, 9 and 10.
            return Enumerable.Range(from, to - from + 1).Select(c => cell(sheet, row, c)).ToArray();
        }

        // Answers report_preform: checks the named items, sets the period when given, and presses OK.
        private static Action<Form> preform(string[] tests, DateTime? from = null, DateTime? to = null, bool only_finished = false)
        {
            return f =>
            {
                // Every item is set, so an item checked by default is cleared unless it is named;
                // "Все" is matched here as an ordinary item text.
                foreach (ListViewItem li in ((report_preform)f).plistview.Items) li.Checked = tests.Contains(li.Text);
                ((CheckBox)f.Controls["checkBox1"]).Checked = from != null;
                // The period box is checked only when from is given; giving to alone changes the
                // second picker but leaves the box unchecked.
                if (from != null) ((DateTimePicker)f.Controls["dateTimePicker1"]).Value = from.Value;
                if (to != null) ((DateTimePicker)f.Controls["dateTimePicker2"]).Value = to.Value;
                ((CheckBox)f.Controls["checkBox2"]).Checked = only_finished;
                // OK goes last so the dialog closes with all values in place.
                press("OK")(f);
            };
        }

        /// <summary>
        /// Questions always belong to test1; each answer gets a fresh id, and the protocol lists
        /// the answers in the order given here, as the print1 test shows.
        /// </summary>
        private void add_question(Guid question, string name, int balls_down, params string[] answers)
        {
            csc.ExecuteSqlDirect("insert into ast_QuestionShadow values ('" + id(question) + "', '" + id(test1) + "', '" + name + "', " + balls_down + ")");
            foreach (string answer in answers)
            {
                csc.ExecuteSqlDirect("insert into ast_AnswerShadow values ('" + id(Guid.NewGuid()) + "', '" + id(question) + "', '" + id(test1) + "', '" + answer + "')");
            }
        }

        private void add_answer(Guid result, Guid question, string answer, string flags, int balls)
        {
            // The select finds the answer by its text alone, so answer texts must be unique across
            // the seeded questions, or one call inserts several rows; flags is spliced in as three
            // column values.
            csc.ExecuteSqlDirect("insert into ast_ResultContent select '" + id(result) + "', '" + id(question) + "', AnswerShadow_ID, " + flags + ", " + balls +
                " from ast_AnswerShadow where Name = '" + answer + "'");
        }

        [Fact]
        public void print1_writes_the_full_protocol_of_the_selected_result()
        {
            // Balls 5 and mark Хорошо appear in the totals row; the other totals are add_result's
            // fixed values.
            Guid result = add_result(add_tester("Петров"), test1, 1, "2026-12-01 10:00:00", balls: 5, mark: "Хорошо");
            Guid q1 = Guid.NewGuid(), q2 = Guid.NewGuid();
            add_question(q1, "Чем тушат электроустановки?", 1, "Углекислотой", "Водой");
            add_question(q2, "Когда проводят инструктаж?", 0, "До начала работ", "После работ");
            add_answer(result, q1, "Углекислотой", "1, 0, 0", 5);
            add_answer(result, q2, "После работ", "0, 1, 0", 3);
            // The test name goes into the file name: its colon and slashes must not break the path.
            csc.ExecuteSqlDirect("update ast_ConfigTestShadow set Name = 'Охрана труда: раздел 1/2\\А' where TestShadow_ID = '" + id(test1) + "'");
            // Loaded after the rename, so the control carries the new test name into the report.
            uc.init_params();

            // print1 opens no dialog of its own; only the final OK is answered.
            ISheet sheet = print("ACT_ПолныйПротокол", uc.print1);

            Assert.Equal("Учебный центр", cell(sheet, 0, 0));
            // The sheet keeps the test name with its colon and slashes; only the file name has to
            // cope with them.
            Assert.Equal("Охрана труда: раздел 1/2\\А", cell(sheet, 4, 3));
            Assert.Equal("Тестируемый", cell(sheet, 5, 3));
            // The 600 second time limit reads 10м:00с, and the 95 seconds stored by add_result
            // read 01м:35с.
            Assert.Equal(new[] { "10м:00с", "01м:35с", DateTime.Parse("2026-12-01").ToShortDateString() }, cells(sheet, 7, 8, 10));
            // From row 9 on, each question row is followed by its answers: question 1 is at row 9
            // with its answers at 10 and 11, and question 2 is at 12 with its answers at 13 and
            // 14. Only columns 0 to 1 and 8 to 10 are read.
            Assert.Equal(new[] { "1", "Чем тушат электроустановки?", "Правильно", "ю", "5" }, cells(sheet, 9, 0, 1).Concat(cells(sheet, 9, 8, 10)));
            Assert.Equal(new[] { "ю", "Углекислотой" }, cells(sheet, 10, 0, 1));
            Assert.Equal(new[] { "p", "Водой" }, cells(sheet, 11, 0, 1));
            // The wrong answer's balls cell is present but blank, so cell gives an empty string
            // rather than null, even though 3 balls were stored.
            Assert.Equal(new[] { "2", "Когда проводят инструктаж?", "Неверно", "p", "" }, cells(sheet, 12, 0, 1).Concat(cells(sheet, 12, 8, 10)));
            Assert.Equal(new[] { "p", "До начала работ" }, cells(sheet, 13, 0, 1));
            Assert.Equal(new[] { "ю", "После работ" }, cells(sheet, 14, 0, 1));
            Assert.Equal(new[] { "Правильных", "Неправильных", "в т.ч. без ответа", "в т.ч. пропущено", "Всего баллов", "Снижено", "Кол-во баллов", "Оценка" }, cells(sheet, 16, 1, 8));
            // These values sit under the headers of row 16; the counts and totals come from
            // add_result's fixed values, and 5 comes from balls.
            Assert.Equal(new[] { "1", "1", "0", "0", "10", "0", "5", "Хорошо" }, cells(sheet, 17, 1, 8));
            // The signature line sits two rows below the totals.
            Assert.StartsWith("Подпись тестируемого", cell(sheet, 19, 1));
        }

        [Fact]
        public void print1_sets_row_heights_only_when_the_service_asks_for_the_correction()
        {
            // A 200 character question, so its row needs more than the default height.
            Guid result = add_result(add_tester("Петров"), test1, 1, "2026-12-01 10:00:00");
            Guid q1 = Guid.NewGuid();
            add_question(q1, new string('в', 200), 1, "Да");
            add_answer(result, q1, "Да", "1, 0, 0", 5);
            uc.init_params();

            ISheet plain = print("ACT_ПолныйПротокол", uc.print1);
            // Set between the two runs, so the same result is printed once without and once with
            // the correction.
            ConfigService2.use_reports_row_height_correction = 1;
            ISheet corrected = print("ACT_ПолныйПротокол", uc.print1);

            // Without the correction the question row keeps the sheet's default height.
            Assert.Equal(plain.DefaultRowHeight, plain.GetRow(9).Height);
            // With the correction the long question row gets three times the height set on its
            // answer row.
            Assert.Equal(286 * 3, corrected.GetRow(9).Height);
            Assert.Equal(286, corrected.GetRow(10).Height);
        }

        [Fact]
        public void print2_writes_the_chosen_results_of_the_selected_tester()
        {
            Guid tester = add_tester("Петров");
            // Of these five results only the first two fit: the third lies after the period, the
            // fourth is in the period but not finished, and the fifth belongs to test2, which is
            // not chosen.
            add_result(tester, test1, 1, "2026-12-01 09:00:00", balls: 7);
            add_result(tester, test1, 2, "2026-12-05 18:00:00", balls: 8);
            add_result(tester, test1, 3, "2026-12-06 09:00:00");
            add_result(tester, test1, 4, "2026-12-03 09:00:00", status: "Прерван");
            add_result(tester, test2, 5, "2026-12-02 09:00:00");
            uc.init_params();

            // The period's end counts its whole last day: the second result, late on that day, is
            // still listed.
            ISheet sheet = print("отчет_по_тестируемому", uc.print2,
                preform(new[] { "Охрана труда" }, new DateTime(2026, 12, 1), new DateTime(2026, 12, 5), only_finished: true));

            Assert.Equal("Учебный центр", cell(sheet, 0, 0));
            Assert.Equal("Петров", cell(sheet, 4, 1));
            Assert.Equal(new[] { "Охрана труда", "2026-12-01 09:00:00", "Завершен", "01м:35с", "7", "Хорошо", "50" }, cells(sheet, 7, 0, 6));
            Assert.Equal(new[] { "Охрана труда", "2026-12-05 18:00:00", "Завершен", "01м:35с", "8", "Хорошо", "50" }, cells(sheet, 8, 0, 6));
            // A missing row 9 means no third result row was written.
            Assert.Null(sheet.GetRow(9));
            // With two result rows the signature is at row 11; with none, as in the next test, it
            // is at row 9.
            Assert.StartsWith("Подпись тестируемого", cell(sheet, 11, 0));
        }

        [Fact]
        public void print2_with_no_matching_results_still_writes_the_report()
        {
            add_result(add_tester("Петров"), test1, 1, "2026-12-01 09:00:00");
            uc.init_params();

            // An empty list checks no item, so no result is chosen.
            ISheet sheet = print("отчет_по_тестируемому", uc.print2, preform(new string[0]));

            // The column header row is still written, while row 7, where results would start, is
            // absent.
            Assert.Equal("Тест", cell(sheet, 6, 0));
            Assert.Null(sheet.GetRow(7));
            Assert.StartsWith("Подпись тестируемого", cell(sheet, 9, 0));
        }

        [Fact]
        public void print3_writes_a_section_per_test_without_deleted_testers()
        {
            Guid a = add_tester("Алексеев");
            Guid p = add_tester("Петров");
            Guid gone = add_tester("Удалённый");
            add_result(a, test1, 1, "2026-12-01 09:00:00");
            add_result(p, test2, 2, "2026-12-02 09:00:00");
            add_result(gone, test1, 3, "2026-12-03 09:00:00");
            add_result(p, test1, 4, "2026-12-04 09:00:00");
            // Deleted after its result was added, so its result remains but print3 leaves its
            // tester out.
            csc.Tester_Del(gone);

            ISheet sheet = print("отчет_по_пройденным_тестам", uc.print3, preform(new[] { "Все" }));

            Assert.Equal("Учебный центр", cell(sheet, 0, 0));
            // Each test name is followed by its testers, with tests and testers both in
            // alphabetical order; Петров's test1 result, added last, still comes after Алексеев's.
            Assert.Equal(new[] { "Охрана труда", "Алексеев", "Петров", "Электробезопасность", "Петров" },
                Enumerable.Range(5, 5).Select(r => cell(sheet, r, 0)));
            Assert.Equal(new[] { "2026-12-04 09:00:00", "Завершен" }, cells(sheet, 7, 1, 2));
            // Five rows from row 5 and nothing after them, so the deleted tester has no row.
            Assert.Null(sheet.GetRow(10));
        }

        [Fact]
        public void print4_writes_the_testers_alphabetically_with_their_results()
        {
            Guid a = add_tester("Алексеев");
            Guid p = add_tester("Петров");
            add_result(p, test2, 1, "2026-12-01 09:00:00");
            add_result(p, test1, 2, "2026-12-02 09:00:00");
            add_result(a, test1, 3, "2026-12-03 09:00:00");

            ISheet sheet = print("Сводный_протокол_тестируемые", uc.print4, preform(new[] { "Все" }));

            Assert.Equal("Учебный центр", cell(sheet, 0, 0));
            // Here testers come first, alphabetically, each followed by their tests by name;
            // Петров's test1 result is listed first even though his test2 result was added first.
            Assert.Equal(new[] { "Алексеев", "Охрана труда", "Петров", "Охрана труда", "Электробезопасность" },
                Enumerable.Range(5, 5).Select(r => cell(sheet, r, 0)));
            // Row 8 is Петров's test1 result, with its own date and status.
            Assert.Equal(new[] { "2026-12-02 09:00:00", "Завершен" }, cells(sheet, 8, 1, 2));
            Assert.Null(sheet.GetRow(10));
        }
    }
}
