/*
 * A WinForms user control that lists testers on the left and the current tester's test results on
 * the right, both loaded through the service client held in csc, and that exports four kinds of
 * Excel reports. init_params pulls the tester list, filters it locally by the search text, rebinds
 * bindingSourceUsers and then reloads the results grid for whichever tester is current. The search
 * pane re-runs init_params on every text change, and flip_search_pane shows or hides that pane
 * using the panel's Tag string as the flag. Each print method opens an .xls template from the
 * templates folder beside the executable, fills it with NPOI, saves it under the user's profile in
 * an ACT folder and opens it with Process.Start. Only init_params checks csc for null, so csc must
 * be assigned before any other public member is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.Util;
using NPOI.SS.UserModel;

namespace ACTConfigurator2
{
    public partial class uc_результаты : UserControl
    {
        /// <summary>
        /// Service client shared by every method here; it is public so the owner can assign it
        /// after construction, and nothing in this control creates it.
        /// </summary>
        public srConfigService.ConfigService2Client csc;

        #region Конструкторы

        /// <summary>
        /// Builds the controls and then hides the search pane, so the control always starts with
        /// only the two grids visible.
        /// </summary>
        public uc_результаты()
        {
            InitializeComponent();
            // The designer sets panelControl1.Tag to "show", so this first toggle takes the hide
            // branch: it clears the search box and collapses the left panel of splitContainer2.
            flip_search_pane();
        }

        #endregion

        /// <summary>
        /// Rebuilds the tester grid; search is a case-insensitive substring filter and the empty
        /// default shows everyone. It returns at once while csc is unset, which is what happens
        /// when the constructor path or a text change fires before the owner assigns the client.
        /// </summary>
        public void init_params(string search = "")
        {
            // Guard for calls made before csc is assigned; no other public method here has this
            // check.
            if (csc == null) return;
 
            List<srConfigService.Tester> list = null;

            try
            {
                // An empty string is passed to the service and all filtering by search is done
                // locally in the loop below, so every keystroke in the search box costs one full
                // list request.
                list = csc.Tester_GetList(string.Empty);
            }

            catch (Exception e1)
            {

                // On a service failure the message is shown and the grids keep whatever they were
                // bound to before.
                MessageBox.Show(e1.Message, "Ошибка !");

                return;
            }

            // Sorting before the table is built makes the grid's initial order alphabetical by
            // Name, independent of the service's order.
            list = list.OrderBy(x => x.Name).ToList();

            // The table has exactly the two columns the rest of the control reads back: Name,
            // bound by gridColumn1's FieldName, and Tester_ID, which is not shown but is parsed by
            // cng_tester, del_tester, print2 and the results handler.
            DataTable dt1 = new DataTable("FirstTable");

            // tack on the first data column
            DataColumn colv1 = new DataColumn();
            colv1.DataType = System.Type.GetType("System.String");
            colv1.ColumnName = "Name";
            colv1.AutoIncrement = false;
            // Caption is not what the grid shows; the designer's column caption is used, so this
            // value has no visible effect.
            colv1.Caption = "value1";
            colv1.ReadOnly = false;
            colv1.Unique = false;
            dt1.Columns.Add(colv1);


            // tack on the second data column
            DataColumn colv2 = new DataColumn();
            colv2.DataType = System.Type.GetType("System.Guid");
            colv2.ColumnName = "Tester_ID";
            colv2.AutoIncrement = false;
            colv2.Caption = "value1";
            colv2.ReadOnly = false;
            colv2.Unique = false;
            dt1.Columns.Add(colv2);

            // Rows are added in the sorted order; those that fail the filter are skipped, so an
            // empty result leaves a table with no rows and Current becomes null.
            foreach (srConfigService.Tester t in list)
            {
                if (search != string.Empty)
                {
                    // Both sides are upper-cased before IndexOf, so the match ignores letter case;
                    // for example a search of "ив" keeps a tester named "Иванов" because "ИВ" is
                    // found at position 0.
                    if (t.Name.ToUpper().IndexOf(search.ToUpper()) == -1)
                    {
                        continue;
                    }
                }

                //CreateRow and populate with data in columns.
                DataRow dr1 = dt1.NewRow();
                dr1["Name"] = t.Name;
                dr1["Tester_ID"] = t.Tester_ID;
                dt1.Rows.Add(dr1);
            }

            // Replacing the DataSource discards the previous table, and the grid on the left
            // rebinds to the new rows.
            bindingSourceUsers.DataSource = dt1;

            // The results handler is called directly so the right-hand grid follows the tester
            // that is current after rebinding; when no row is current it returns early and the
            // results grid keeps its previous contents.
            bindingSourceUsers_CurrentChanged(null, null); // обновляем историю прохождений тестируемого
        }

        #region Работа с панелью результатов

        /// <summary>
        /// Toggles the search pane; the panel's Tag string, "show" or "hide", is the only record of
        /// which state the pane is in, so anything else that changes Tag changes this method's
        /// behaviour.
        /// </summary>
        public void flip_search_pane()
        {
            // Any Tag value other than "hide" is treated as shown, so the else branch hides the
            // pane.
            if (panelControl1.Tag.ToString() == "hide")
            {
                panelControl1.Tag = "show";
                splitContainer2.Panel1Collapsed = false;
                // The splitter position is reapplied every time the pane reopens, so a width the
                // user dragged to before hiding is not kept.
                splitContainer2.SplitterDistance = 245;
            }
            else
            {
                panelControl1.Tag = "hide";
                // Clearing the text raises TextChanged, which calls init_params with an empty
                // filter, so hiding the pane also brings back the full tester list.
                textEdit1.Text = string.Empty;
                splitContainer2.Panel1Collapsed = true;
            }
        }

        #endregion

        #region Работа с тестируемыми

        /// <summary>
        /// Only reloads the unfiltered tester list; it makes no service call to add anything
        /// itself, and the search box text is left as it is even though the grid is no longer
        /// filtered by it.
        /// </summary>
        public void add_tester()
        {
            init_params("");
        }

        /// <summary>
        /// Renames the current tester: opens the user_new dialog preloaded with the current name,
        /// sends the new name through Tester_Cng and reloads the list. Nothing happens when no
        /// tester row is current.
        /// </summary>
        public void cng_tester()
        {
            if (bindingSourceUsers.Current == null) return;

            user_new f = new user_new();
            f.Text = "Изменить тестируемого";
            // The name is read from the bound DataRowView, so it is the value from the last
            // init_params, not a fresh copy from the service.
            f.init_params((bindingSourceUsers.Current as DataRowView)["Name"].ToString());

            f.ShowDialog();

            // The dialog reports confirmation through b_result; when it is false the dialog was
            // dismissed without accepting and no service call is made.
            if (f.b_result == false) return;

            // An empty name is rejected silently, so a tester can never be renamed to an empty
            // string through this path.
            if (f.username.Length == 0) return;

            // Only Name is set on the new Tester object; the id that identifies the record is
            // passed separately to Tester_Cng.
            srConfigService.Tester t = new srConfigService.Tester();
            t.Name = f.username;

            try
            {
                // Tester_ID is stored as a Guid in the table and round-trips through its string
                // form here; the same parse pattern is used wherever the current id is read.
                csc.Tester_Cng(Guid.Parse((bindingSourceUsers.Current as DataRowView)["Tester_ID"].ToString()), t);
            }

            catch (Exception e1)
            {

                MessageBox.Show(e1.Message, "Ошибка");

                return;
            }

            // The list is reloaded with no filter even if the search box still holds text, so the
            // grid can show more rows than the search text implies.
            init_params("");
        }

        /// <summary>
        /// Deletes the current tester after an OK/Cancel confirmation and reloads the list; service
        /// errors are shown and leave the list untouched.
        /// </summary>
        public void del_tester()
        {
            if (bindingSourceUsers.Current == null) return;

            // Closing the message box with its close button also returns Cancel for an OKCancel
            // box, so that path aborts the deletion too.
            if (MessageBox.Show("Удалить тестируемого из списка ?", "Конфигуратор", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // The deletion is sent by id only; whatever the service does with that tester's
                // stored results is decided on its side.
                csc.Tester_Del(Guid.Parse((bindingSourceUsers.Current as DataRowView)["Tester_ID"].ToString()));
            }

            catch (Exception e1)
            {

                MessageBox.Show(e1.Message, "Ошибка");

                return;
            }

            init_params("");
        }

        #endregion

        #region Вывод результатов

        /// <summary>
        /// Loads the current tester's results from Tester_GetTestData into a five-column table
        /// bound to the right-hand grid. It runs on every CurrentChanged of the tester list and
        /// also directly from init_params.
        /// </summary>
        private void bindingSourceUsers_CurrentChanged(object sender, EventArgs e)
        {
            // With no current tester the method returns without clearing bindingSourceResults, so
            // the previous tester's rows stay visible.
            if (bindingSourceUsers.Current == null) return;

            // The cast assumes bindingSourceUsers is bound to a DataTable, which init_params
            // guarantees by always binding one.
            Guid Tester_ID = Guid.Parse((bindingSourceUsers.Current as DataRowView)["Tester_ID"].ToString());

            List<srConfigService.TesterTestData> tl = null;

            try
            {
                // A failure here shows the error and keeps the old results binding.
                tl = csc.Tester_GetTestData(Tester_ID);
            }

            catch (Exception e1)
            {

                MessageBox.Show(e1.Message, "Ошибка");

                return;
            }

            // Column names must match the designer's FieldName values TestNumber, TestName,
            // TestDateTime and TestBalls; Result_ID has no grid column but print1 reads it from
            // the current row to find the result to print.
            DataTable dt1 = new DataTable("FirstTable");

            // tack on the first data column
            DataColumn colv1 = new DataColumn();
            // Result_ID is a Guid column; print1 converts it back through ToString and Guid.Parse.
            colv1.DataType = System.Type.GetType("System.Guid");
            colv1.ColumnName = "Result_ID";
            colv1.AutoIncrement = false;
            colv1.Caption = "value1";
            colv1.ReadOnly = false;
            colv1.Unique = false;
            dt1.Columns.Add(colv1);


            // tack on the second data column
            DataColumn colv2 = new DataColumn();
            colv2.DataType = System.Type.GetType("System.Int32");
            colv2.ColumnName = "TestNumber";
            colv2.AutoIncrement = false;
            colv2.Caption = "value1";
            colv2.ReadOnly = false;
            colv2.Unique = false;
            dt1.Columns.Add(colv2);

            DataColumn colv3 = new DataColumn();
            colv3.DataType = System.Type.GetType("System.String");
            colv3.ColumnName = "TestName";
            colv3.AutoIncrement = false;
            colv3.Caption = "value1";
            colv3.ReadOnly = false;
            colv3.Unique = false;
            dt1.Columns.Add(colv3);

            DataColumn colv4 = new DataColumn();
            colv4.DataType = System.Type.GetType("System.String");
            // The date is stored as text exactly as the service returns it, so sorting this grid
            // column orders it alphabetically, not chronologically.
            colv4.ColumnName = "TestDateTime";
            colv4.AutoIncrement = false;
            colv4.Caption = "value1";
            colv4.ReadOnly = false;
            colv4.Unique = false;
            dt1.Columns.Add(colv4);

            DataColumn colv5 = new DataColumn();
            colv5.DataType = System.Type.GetType("System.Int32");
            colv5.ColumnName = "TestBalls";
            colv5.AutoIncrement = false;
            colv5.Caption = "value1";
            colv5.ReadOnly = false;
            colv5.Unique = false;
            dt1.Columns.Add(colv5);

            foreach (srConfigService.TesterTestData t in tl)
            {
                DataRow dr1 = dt1.NewRow();
                dr1["Result_ID"] = t.Result_ID;
                dr1["TestNumber"] = t.TestNumber;
                dr1["TestName"] = t.TestName;
                dr1["TestDateTime"] = t.TestDateTime;
                dr1["TestBalls"] = t.TestBalls;

                dt1.Rows.Add(dr1);
            }

            // Rebinding resets the results grid to the new table; print1 then works on whichever
            // row becomes current here.
            bindingSourceResults.DataSource = dt1;
        }

        #endregion

        #region Данные об облости системных папок

        // Возвратить путь к системной папке данных текущего пользователя
        private string get_user_profile_path()
        {
            // UserProfile - это папка, которая используется в Windows Vista 
            string sResult = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

            // Добавляем наш каталог
            sResult += "\\ACT\\";

            // Создаем директорию, если она не существует
            System.IO.Directory.CreateDirectory(sResult);

            // Возвращаем путь
            return sResult;
        }

        #endregion

        #region Форматирование вывода статистики

        /// <summary>
        /// Formats a duration as minutes and seconds; only the Minutes and Seconds components are
        /// used, so hours are not shown: 3725 seconds is 1 h 2 min 5 s and prints as "02м:05с".
        /// </summary>
        private string FormatMySeconds(int secs)
        {
            // Negative input gives negative components; a value of -5 yields Seconds equal to -5.
            TimeSpan ts = TimeSpan.FromSeconds(secs);
            return string.Format("{0:D2}м:{1:D2}с", ts.Minutes, ts.Seconds);
        }

        /// <summary>
        /// String overload of the formatter that returns an empty string when the text is not a
        /// valid integer; for example "95" becomes 1 min 35 s and prints "01м:35с", while null or
        /// "abc" gives "".
        /// </summary>
        private string FormatMySeconds(string secs)
        {
            TimeSpan ts = new TimeSpan();
            try
            {
                // int.Parse throws on null, empty, non-numeric or out-of-range text; all of these
                // land in the catch below.
                ts = TimeSpan.FromSeconds(int.Parse(secs));
            }

            catch(Exception e1)
            {
                // An empty cell is written instead of failing the whole report row.
                return string.Empty;
            }

            return string.Format("{0:D2}м:{1:D2}с", ts.Minutes, ts.Seconds);
        }


        #endregion

        #region Печать и экспорт

        /// <summary>
        /// Returns the palette index of 25% grey whatever colour is passed in, so every grey fill
        /// in the reports below comes out as that one built-in HSSF colour.
        /// </summary>
        private short GetXLColour(HSSFWorkbook workbook, Color SystemColour)
        {
            return HSSFColor.Grey25Percent.Index;
        }

        /// <summary>
        /// Builds the full protocol for the result row current in the right-hand grid: summary
        /// header, every answered question with its answer options, a totals block and a signature
        /// line. It reads the result, its content rows and the question and answer definitions
        /// through ExecuteSqlDirect and writes them into the template in that order.
        /// </summary>
        public void print1()
        {
            if (bindingSourceResults.Current == null) return;

            // When the service returns 1, question and answer rows get a computed height so long
            // texts stay visible; any other value leaves the template's default row height.
            bool UseRowHeightCorrection = csc.GetUseReportsRowHeightCorrection() == 1;

            // Result_ID comes from the hidden column built by the results handler.
            Guid Result_ID = Guid.Parse((bindingSourceResults.Current as DataRowView)["Result_ID"].ToString());

            // Получаем данные из файла БД

            string SQLText = @"select * from ast_Result where Result_ID=':Result_ID'";

            // The id is upper-cased and placed inside the quotes of the SQL text by plain
            // replacement, so the query matches only if the stored value has the same textual
            // form.
            SQLText = SQLText.Replace(":Result_ID", Result_ID.ToString().ToUpper());

            DataTable dt01 = null;

            try
            {
                dt01 = csc.ExecuteSqlDirect(SQLText);
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Ошибка");
                return;
            }

            // A result with no row in ast_Result produces no report and no message.
            if (dt01.Rows.Count == 0)
            {
                return;
            }

            // Получаем данные

            string LongOrgName = csc.GetLongOrgName();

            // The same TestShadow_ID is parsed again below and reused for the answer and question
            // queries; all of them identify the frozen copy of the test the result belongs to.
            string TestName = csc.GetTestNameShadow(Guid.Parse(dt01.Rows[0]["TestShadow_ID"].ToString()));

            string SNPTest = dt01.Rows[0]["SNPTest"].ToString();

            // The test's time limit comes back as seconds and goes through the int overload, so
            // hours are dropped as described there.
            string TimeFull = FormatMySeconds(csc.GetTestTimeShadow(Guid.Parse(dt01.Rows[0]["TestShadow_ID"].ToString())));

            string TimePassStr = string.Empty;

            string OcenkaTest = dt01.Rows[0]["Ocenka"].ToString();

            // Time spent is optional: if the column holds text int.Parse cannot read, TimePassStr
            // stays empty and the report still builds.
            try
            {
                string TimePast = dt01.Rows[0]["TimePast"].ToString();

                TimePassStr = FormatMySeconds(int.Parse(TimePast));
            }

            catch (Exception e1)
            {

            }

            // These four counters are parsed without a catch, so a non-numeric value in any of
            // them throws out of print1 before any file is written.
            int QuestionRight = int.Parse(dt01.Rows[0]["QuestionRight"].ToString());
            int QuestionNotRight = int.Parse(dt01.Rows[0]["QuestionNotRight"].ToString());
            int QuestionLeft = int.Parse(dt01.Rows[0]["QuestionLeft"].ToString());
            int QuestionPass = int.Parse(dt01.Rows[0]["QuestionPass"].ToString());
            int BallsInTest = 0;

            // Ball counts default to 0 when missing or unparsable, so the totals block then shows
            // 0 rather than aborting.
            try
            {
                BallsInTest = int.Parse(dt01.Rows[0]["BallsInTest"].ToString());
            }

            catch (Exception e1)
            {

            }

            int BallsDown = 0;

            try
            {
                BallsDown = int.Parse(dt01.Rows[0]["BallsDown"].ToString());
            }

            catch (Exception e1)
            {

            }

            int BallsTotal = 0;

            try
            {
                BallsTotal = int.Parse(dt01.Rows[0]["BallsTotal"].ToString());
            }

            catch (Exception e1)
            {

            }

            Guid TestShadow_ID = Guid.Parse(dt01.Rows[0]["TestShadow_ID"].ToString());

            // Открывает подшаблон полный протокол тестируемого

            FileStream fs = null;
            try
            {
                // The template is opened read-only from the templates folder next to the
                // executable; if it is missing or locked, the message is shown and nothing else
                // happens.
                fs = new FileStream(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\templates\\1_полный протокол.xls", FileMode.Open, FileAccess.Read);
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Ошибка");
                return;
            }

            // HSSFWorkbook reads the legacy .xls format, which is why every template and output
            // file here uses that extension.
            HSSFWorkbook hssfworkbook = new HSSFWorkbook(fs);

            // This font is used only by the styles that print the single-character marks for
            // chosen answers and question results, since those characters are meant to be drawn in
            // Wingdings.
            IFont symFont = hssfworkbook.CreateFont();
            symFont.FontName = "Wingdings";
            symFont.FontHeightInPoints = 12;

            // Стиль для значков квадратом
            ICellStyle symStyle = hssfworkbook.CreateCellStyle();
            // Thin borders on all four sides make each mark cell look like a box in the printed
            // table.
            symStyle.SetFont(symFont);
            symStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            symStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
            symStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
            symStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;

            IFont cFont = hssfworkbook.CreateFont();
            cFont.FontName = "Calibri";
            cFont.FontHeightInPoints = 11;

            // Стиль для ячейки обычный с цифрами
            ICellStyle cStyle = hssfworkbook.CreateCellStyle();
            cStyle.SetFont(cFont);
            cStyle.WrapText = true;
            cStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            cStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
            cStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
            cStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;

            // Стиль для ячейки с жирной цифрой по центру
            ICellStyle ceStyle = hssfworkbook.CreateCellStyle();
            ceStyle.SetFont(cFont);
            ceStyle.WrapText = true;
            ceStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            ceStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
            ceStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
            ceStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
            ceStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;

            // Стиль для заголовка с серым фоном
            ICellStyle grayStyle = hssfworkbook.CreateCellStyle();
            grayStyle.SetFont(cFont);
            grayStyle.WrapText = true;
            grayStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            grayStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
            grayStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
            grayStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
            // Fill colour is set through GetXLColour, so this resolves to the fixed 25% grey index
            // no matter what RGB is passed.
            grayStyle.FillForegroundColor = GetXLColour(hssfworkbook, Color.FromArgb(217, 217, 217));
            grayStyle.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
            grayStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            grayStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;

            // Стиль для значков квадратом с сером фоном
            ICellStyle grayStyleSym = hssfworkbook.CreateCellStyle();
            grayStyleSym.SetFont(cFont);
            grayStyleSym.WrapText = true;
            grayStyleSym.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            grayStyleSym.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
            // The left border is left off so the grey cells in the statistics block join visually
            // with the cell to their left.
            grayStyleSym.BorderLeft = NPOI.SS.UserModel.BorderStyle.None;
            grayStyleSym.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
            grayStyleSym.FillForegroundColor = GetXLColour(hssfworkbook, Color.FromArgb(217, 217, 217));
            grayStyleSym.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
            grayStyleSym.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            grayStyleSym.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;

            // Стиль для оценок в поле итого
            ICellStyle grayStyleTotOc = hssfworkbook.CreateCellStyle();
            grayStyleTotOc.SetFont(cFont);
            grayStyleTotOc.WrapText = true;
            grayStyleTotOc.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            grayStyleTotOc.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
            grayStyleTotOc.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
            grayStyleTotOc.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;

            grayStyleTotOc.FillForegroundColor = GetXLColour(hssfworkbook, Color.FromArgb(217, 217, 217));
            grayStyleTotOc.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;

            // Стиль для значков квадратом по центру
            ICellStyle symCenterStyle = hssfworkbook.CreateCellStyle();
            symCenterStyle.SetFont(symFont);
            symCenterStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            symCenterStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
            symCenterStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
            symCenterStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
            symCenterStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;

            // Стиль для заголовка с серым фоном без боковых границ
            ICellStyle grayHeaderStyle = hssfworkbook.CreateCellStyle();
            grayHeaderStyle.SetFont(cFont);
            grayHeaderStyle.WrapText = true;
            grayHeaderStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            grayHeaderStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.None;
            grayHeaderStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.None;
            grayHeaderStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
            grayHeaderStyle.FillForegroundColor = GetXLColour(hssfworkbook, Color.FromArgb(217, 217, 217));
            grayHeaderStyle.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
            grayHeaderStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            grayHeaderStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;

            // Стиль для ячейки по центру
            ICellStyle centerStyle = hssfworkbook.CreateCellStyle();
            centerStyle.SetFont(cFont);
            centerStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            centerStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;

            // Работаем с листом

            ISheet sheet1 = hssfworkbook.GetSheet("Лист1");

            // q_row counts rows written after start_row_index; each question or answer row first
            // increments it, so the first data row lands at 9 when start_row_index is 8.
            int q_row = 0;
            // Row 8 of the template is the table header for questions; data rows begin below it.
            int start_row_index = 8;

            // Полное наименование

            IRow row = sheet1.GetRow(0);
            // Cells[0] is the first cell the template row holds, which is assumed to be the one in
            // column A.
            row.Cells[0].SetCellValue(LongOrgName);

            // Дата формирования

            row = sheet1.GetRow(1);
            // Cells indexes the cells the row actually holds, in order, so Cells[8] depends on the
            // template having cells from column A onward in row 2.
            row.Cells[8].SetCellValue("Дата формирования : " + DateTime.Now.ToShortDateString());

            // Наименование теста - проверки

            row = sheet1.GetRow(4);
            row.Cells[3].SetCellValue(TestName);

            // Тестируемый - оператор

            row = sheet1.GetRow(5);
            row.Cells[3].SetCellValue(SNPTest);

            // Вывод данных о времени и дате

            row = sheet1.CreateRow(7);
            // CreateRow replaces the template's row 8 with an empty row holding only the four
            // cells made here, at columns 7 through 10.
            row.CreateCell(7);
            row.CreateCell(8);
            row.CreateCell(9);
            row.CreateCell(10);

            // Because Cells lists only existing cells, Cells[1], Cells[2] and Cells[3] are the
            // cells at columns 8, 9 and 10, not columns 1 to 3; the time limit, time spent and
            // date land there.
            row.Cells[1].SetCellValue(TimeFull);
            row.Cells[1].CellStyle = centerStyle;
            row.Cells[2].SetCellValue(TimePassStr);
            row.Cells[2].CellStyle = centerStyle;

            try
            {
                // The stored date text is parsed with the current culture and reprinted in short
                // form; if parsing fails the date cell stays empty.
                row.Cells[3].SetCellValue(DateTime.Parse(dt01.Rows[0]["DateTime"].ToString()).ToShortDateString());
                row.Cells[3].CellStyle = centerStyle;
            }

            catch (Exception e1)
            {
                 
            }

            // Заголоки таблицы

            row = sheet1.GetRow(3);
            // Restyling the template's header row uses the grey style without side borders; this
            // needs the template row to already hold at least eleven cells.
            row.Cells[0].CellStyle = grayHeaderStyle;
            row.Cells[1].CellStyle = grayHeaderStyle;
            row.Cells[2].CellStyle = grayHeaderStyle;
            row.Cells[3].CellStyle = grayHeaderStyle;
            row.Cells[4].CellStyle = grayHeaderStyle;
            row.Cells[5].CellStyle = grayHeaderStyle;
            row.Cells[6].CellStyle = grayHeaderStyle;
            row.Cells[7].CellStyle = grayHeaderStyle;
            row.Cells[8].CellStyle = grayHeaderStyle;
            row.Cells[9].CellStyle = grayHeaderStyle;
            row.Cells[10].CellStyle = grayHeaderStyle;

            // Статистика
            row = sheet1.GetRow(4);
            // Left cells of the template's test-name and tester rows get the grey style with no
            // left border.
            row.Cells[0].CellStyle = grayStyleSym;
            row.Cells[1].CellStyle = grayStyleSym;
            row.Cells[2].CellStyle = grayStyleSym;

            row = sheet1.GetRow(5);
            row.Cells[0].CellStyle = grayStyleSym;
            row.Cells[1].CellStyle = grayStyleSym;
            row.Cells[2].CellStyle = grayStyleSym;

            // Вывод данных об оценке  
            row = sheet1.GetRow(6);
            row.Cells[0].CellStyle = grayHeaderStyle;
            row.Cells[1].CellStyle = grayHeaderStyle;
            row.Cells[2].CellStyle = grayHeaderStyle;

            // Вывод вопросов тестируемого

            row = sheet1.GetRow(start_row_index);
            // The question table header row at start_row_index gets the full grey, bordered,
            // centred style across all eleven columns.
            row.Cells[0].CellStyle = grayStyle;
            row.Cells[1].CellStyle = grayStyle;
            row.Cells[2].CellStyle = grayStyle;
            row.Cells[3].CellStyle = grayStyle;
            row.Cells[4].CellStyle = grayStyle;
            row.Cells[5].CellStyle = grayStyle;
            row.Cells[6].CellStyle = grayStyle;

            row.Cells[7].CellStyle = grayStyle;
            row.Cells[8].CellStyle = grayStyle;
            row.Cells[9].CellStyle = grayStyle;
            row.Cells[10].CellStyle = grayStyle;

            // Получаем данные из файла БД

            SQLText = @"select * from ast_resultcontent where result_id = ':result_id'";
            // Every answered question of the result comes from ast_resultcontent; its order here
            // is the order of the printed questions.
            SQLText = SQLText.Replace(":result_id", Result_ID.ToString().ToUpper());

            DataTable dt02 = null;
            try
            {
                dt02 = csc.ExecuteSqlDirect(SQLText);
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Ошибка");
                return;
            }

            DataTable dt2 = null;
            // All answer options of the frozen test copy, across all its questions, are fetched
            // once and filtered per question inside the loop.
            SQLText = @"select * from ast_AnswerShadow where TestShadow_ID=':TestShadow_ID'";
            SQLText = SQLText.Replace(":TestShadow_ID", TestShadow_ID.ToString().ToUpper());
            try
            {
                dt2 = csc.ExecuteSqlDirect(SQLText);
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Ошибка");
                return;
            }

            DataTable dt3 = null;
            // Question definitions for the same test copy; their Name gives the question text and
            // BallsDown decides the mark in column 9.
            SQLText = @"select * from ast_QuestionShadow where TestShadow_ID=':TestShadow_ID'";
            SQLText = SQLText.Replace(":TestShadow_ID", TestShadow_ID.ToString().ToUpper());
            try
            {
                dt3 = csc.ExecuteSqlDirect(SQLText);
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Ошибка");
                return;
            }

            // Для заполнения используется отдельный проход для шаблона - дабы не привязываться к его конкретной структуре

            int n = 0;
            // For each answered question one question row is written, followed by one row per
            // answer option of that question; n numbers the questions and q_row tracks the sheet
            // position shared by both row kinds.
            foreach (DataRow dr02 in dt02.Rows)
            {
                // Вытаскиваем информацию о вопросе

                int NPP = 0;
                bool IsGood = false;

                // Linear search for the question definition; when it breaks, NPP is the zero-based
                // row index of the match in dt3, and the later dt3.Rows[NPP] reads rely on a match
                // having been found.
                foreach (DataRow dr03 in dt3.Rows)
                {
                    // Ids are compared as strings, so both tables must return them in the same
                    // textual form.
                    if (dr03["QuestionShadow_ID"].ToString() == dr02["QuestionShadow_ID"].ToString())
                    {
                        // Only the text "1" in the question's BallsDown column sets IsGood; any
                        // other value, including null, leaves it false.
                        if (dr03["BallsDown"].ToString() == "1")
                        {
                            IsGood = true;
                        }

                        break;
                    }

                    // NPP advances only for non-matching rows, so with a match at the third
                    // definition row NPP ends as 2.
                    NPP++;
                }

                // n counts every answered question, so the printed numbers run 1, 2, 3 even when
                // questions get differing numbers of answer rows.
                n++;

                string Otvet = string.Empty;

                // The three flags are checked in turn and a later one overwrites an earlier one: a
                // row with both isRight and isPass equal to "1" prints "Нет ответа".
                if (dr02["isRight"].ToString() == "1")
                {
                    Otvet = "Правильно";
                }

                if (dr02["isNotRight"].ToString() == "1")
                {
                    Otvet = "Неверно";
                }

                // If none of the three flags is "1", Otvet stays empty and no balls are printed
                // for that question.
                if (dr02["isPass"].ToString() == "1")
                {
                    Otvet = "Нет ответа";
                }

                // Balls are kept as the raw text of the column and are written only when the
                // answer is "Правильно".
                string BallsInfo = dr02["Balls"].ToString();

                // Advancing before CreateRow means the first question goes directly below the
                // header row at start_row_index.
                q_row = q_row + 1; // переходим к новой строке

                // Создаем новую строку и заполняем данными

                IRow dataRow = sheet1.CreateRow(start_row_index + q_row);

                // Height is 286 twips per started block of 92 characters, with integer division: a
                // 200-character text gives 200/92 = 2, so 3 × 286 = 858 twips, about 43 points. At
                // 10,488 characters or more the product exceeds the short range and the cast
                // wraps.
                short height = (short)(286 * (dt3.Rows[NPP]["Name"].ToString().Length / 92 + 1));
                
                // The computed height is applied only when the service enabled row height
                // correction; otherwise the row keeps its default height.
                if(UseRowHeightCorrection)
                    dataRow.Height = height;

                // Создание ячеек данных вопроса

                ICell c = dataRow.CreateCell(0);
                // The number is written as text, not as a numeric cell.
                c.SetCellValue(n.ToString()); // номер
                c.CellStyle = cStyle;

                c = dataRow.CreateCell(1);
                c.SetCellValue(dt3.Rows[NPP]["Name"].ToString()); // вопрос
                c.CellStyle = cStyle;

                c = dataRow.CreateCell(8);
                c.SetCellValue(Otvet); // ответ
                c.CellStyle = ceStyle;

                c = dataRow.CreateCell(9);
                // One of two Wingdings characters is written: the first when the question's
                // BallsDown marked it as good, the second otherwise.
                c.SetCellValue((IsGood ? "ю" : "p")); // оценка - значок
                c.CellStyle = symCenterStyle;

                c = dataRow.CreateCell(10);
                // Balls appear only for correct answers; the cell is still created and styled so
                // its borders print either way.
                if (Otvet == "Правильно")
                {
                    c.SetCellValue(BallsInfo); // балы
                }

                c.CellStyle = ceStyle;

                // Columns 1 through 7 are merged so the question text spans the wide middle of the
                // table.
                CellRangeAddress region1 = new CellRangeAddress(start_row_index + q_row, start_row_index + q_row, 1, 7);
                sheet1.AddMergedRegion(region1);

                // Every cell in the merged range gets the bordered style, because the borders of a
                // merged area are drawn from its individual cells; cell 1 already exists and is
                // restyled too.
                for (int j = 1; j <= 7; j++)
                {
                    ICell cr = dataRow.GetCell(j);
                    if (cr == null) cr = dataRow.CreateCell(j);
                    cr.CellStyle = cStyle;
                }

                // Вытаскиваем все ответы по текущему вопросу

                List<string> result_answers = dr02["Answer_ID"].ToString().Split(';').ToList();

                // Answer options are matched to the question by string id, and they appear in the
                // order dt2 returned them.
                foreach (DataRow dr2 in dt2.Rows)
                {
                    if (dr2["QuestionShadow_ID"].ToString() == dr02["QuestionShadow_ID"].ToString())
                    {
                        bool IsCurrent = false;

                        // Answer_ID holds the chosen option ids joined by ';', so an option is
                        // marked as chosen when its id is one of the split parts; an empty
                        // Answer_ID gives a single empty part that matches no option.
                        if (result_answers.Contains(dr2["AnswerShadow_ID"].ToString())) IsCurrent = true;

                        // Each answer option takes its own row directly under its question.
                        q_row = q_row + 1; // переходим к новой строке

                        dataRow = sheet1.CreateRow(start_row_index + q_row);

                        // Trimmed text is used for both the height and the cell value, so leading
                        // and trailing spaces do not add height.
                        height = (short)(286 * (dr2["Name"].ToString().Trim().Length / 92 + 1));

                        if (UseRowHeightCorrection)
                            dataRow.Height = height;

                        // Создание ячеек данных варианта ответа

                        c = dataRow.CreateCell(0);
                        // Column 0 of an option row holds the chosen or not-chosen mark, drawn
                        // with the Wingdings style.
                        c.SetCellValue((IsCurrent ? "ю" : "p")); // номер
                        c.CellStyle = symStyle;

                        c = dataRow.CreateCell(1);
                        c.SetCellValue(dr2["Name"].ToString().Trim()); // вопрос
                        c.CellStyle = cStyle;

                        c = dataRow.CreateCell(8);  // Ответ
                        c.CellStyle = cStyle;

                        c = dataRow.CreateCell(9);
                        c.CellStyle = cStyle;

                        c = dataRow.CreateCell(10);
                        c.CellStyle = cStyle;

                        CellRangeAddress region2 = new CellRangeAddress(start_row_index + q_row, start_row_index + q_row, 1, 7);
                        sheet1.AddMergedRegion(region2);

                        for (int j = 1; j <= 7; j++)
                        {
                            ICell cr = dataRow.GetCell(j);
                            if (cr == null) cr = dataRow.CreateCell(j);
                            cr.CellStyle = cStyle;
                        }
                    }
                }
            }


            // Добавляем в нужное место посик данные о количестве вопросов и правильных ответов

            q_row += 2;

            IRow StatData = sheet1.CreateRow(start_row_index + q_row);

            // After one blank row the totals header is written in columns 1 to 8, and the values
            // go in the row directly below.
            StatData.CreateCell(1).SetCellValue("Правильных");
            StatData.CreateCell(2).SetCellValue("Неправильных");
            StatData.CreateCell(3).SetCellValue("в т.ч. без ответа");
            StatData.CreateCell(4).SetCellValue("в т.ч. пропущено");
            StatData.CreateCell(5).SetCellValue("Всего баллов");
            StatData.CreateCell(6).SetCellValue("Снижено");
            StatData.CreateCell(7).SetCellValue("Кол-во баллов");
            StatData.CreateCell(8).SetCellValue("Оценка");

            StatData.GetCell(1).CellStyle = grayStyle;
            StatData.GetCell(2).CellStyle = grayStyle;
            StatData.GetCell(3).CellStyle = grayStyle;
            StatData.GetCell(4).CellStyle = grayStyle;
            StatData.GetCell(5).CellStyle = grayStyle;
            StatData.GetCell(6).CellStyle = grayStyle;
            StatData.GetCell(7).CellStyle = grayStyle;
            StatData.GetCell(8).CellStyle = grayStyle;

            // Values row directly under the totals header.
            q_row += 1;

            IRow StatData2 = sheet1.CreateRow(start_row_index + q_row);

            // All totals are written as text; the ball values are 0 where their parse failed
            // earlier.
            StatData2.CreateCell(1).SetCellValue(QuestionRight.ToString());
            StatData2.CreateCell(2).SetCellValue(QuestionNotRight.ToString());
            StatData2.CreateCell(3).SetCellValue(QuestionLeft.ToString());
            StatData2.CreateCell(4).SetCellValue(QuestionPass.ToString());
            StatData2.CreateCell(5).SetCellValue(BallsInTest.ToString());
            StatData2.CreateCell(6).SetCellValue(BallsDown.ToString());
            StatData2.CreateCell(7).SetCellValue(BallsTotal.ToString());
            StatData2.CreateCell(8).SetCellValue(OcenkaTest);

            StatData2.GetCell(1).CellStyle = cStyle;
            StatData2.GetCell(2).CellStyle = cStyle;
            StatData2.GetCell(3).CellStyle = cStyle;
            StatData2.GetCell(4).CellStyle = cStyle;
            StatData2.GetCell(5).CellStyle = cStyle;
            StatData2.GetCell(6).CellStyle = cStyle;
            StatData2.GetCell(7).CellStyle = cStyle;
            StatData2.GetCell(8).CellStyle = cStyle;

            // Выводим подпись тестируемого
            string podpis = "Подпись тестируемого ______________________________________________";

            // One blank row is left between the totals and the signature line.
            q_row += 2;

            IRow SignDataRow = sheet1.CreateRow(start_row_index + q_row);

            ICell cs = SignDataRow.CreateCell(1);
            cs.SetCellValue(podpis);

            // Экспортируем полученное в EXCEL

            string outFile = "ACT_ПолныйПротокол" + SNPTest + "_" + TestName + "_" + DateTime.Now.ToShortTimeString().Replace(":", "_") + ".xls";
            // Знаки, недопустимые в имени файла (двоеточие, слеши), из ФИО и названия теста заменяются на "_"
            outFile = string.Join("_", outFile.Split(Path.GetInvalidFileNameChars().Concat(":\\/".ToCharArray()).ToArray()));

            // The file goes to the ACT folder in the user profile; FileMode.Create replaces an
            // existing file of the same name, so two protocols for the same tester and test in the
            // same minute overwrite each other.
            FileStream fo;

            try
            {
                // get_user_profile_path already ends with a backslash, so the joined path contains
                // a doubled separator before the file name.
                fo = new FileStream(get_user_profile_path() + "\\" + outFile, FileMode.Create);
                hssfworkbook.Write(fo);
                fo.Close();

                // The saved file is passed to Process.Start so it opens in the program associated
                // with .xls; any exception from writing or opening is shown as a message.
                Process.Start(get_user_profile_path() + "\\" + outFile);
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Ошибка");
            }
        }

        /// <summary>
        /// Short protocol for the current tester: one row per result that passes the filters chosen
        /// in report_preform, written from template row 7 and ending with a signature line.
        /// </summary>
        public void print2()
        {
            // Needs a current tester; the name printed in the report comes from the grid row, not
            // from a new service call.
            if (bindingSourceUsers.Current == null) return;

            Guid Tester_ID = Guid.Parse((bindingSourceUsers.Current as DataRowView)["Tester_ID"].ToString());
            string SNPTest = (bindingSourceUsers.Current as DataRowView)["Name"].ToString();

            // Тостим условия формирования отчетности

            report_preform f = new report_preform();

            // The first list entry "Все" is tagged Guid.Empty; each following entry is a test name
            // this tester has results for, tagged with its TestShadow_ID.
            ListViewItem li = f.plistview.Items.Add("Все");
            li.Tag = Guid.Empty;

            // The tester id is upper-cased and placed in the quoted SQL text by replacement, the
            // same pattern print1 uses; this call is not inside a try block.
            DataTable dt01 = csc.ExecuteSqlDirect("select r.TestShadow_ID, cts.Name from ast_Result r left join ast_ConfigTestShadow cts on cts.TestShadow_ID=r.TestShadow_ID where r.Tester_ID= ':Tester_ID' group by cts.Name".Replace(":Tester_ID", Tester_ID.ToString().ToUpper()));

            foreach (DataRow ro in dt01.Rows)
            {
                li = f.plistview.Items.Add(ro["Name"].ToString());
                li.Tag = Guid.Parse(ro["TestShadow_ID"].ToString());
            }

            // The dialog fills f.config, whose fields drive the period, test-name and
            // completed-only filters below.
            f.ShowDialog();

            // Returning here when the dialog was not accepted means the template is never opened.
            if (f.result == false) return;

            // Открывает подшаблон краткий протокол по тестируемому

            FileStream fs = null;
            try
            {
                // Template 2 is opened read-only from the templates folder; a missing file shows
                // an error with an error icon and ends the method.
                fs = new FileStream(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\templates\\2_краткий протокол.xls", FileMode.Open, FileAccess.Read);
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            HSSFWorkbook hssfworkbook = new HSSFWorkbook(fs);
            ISheet sheet1 = hssfworkbook.GetSheet("Лист1");

            string LongOrgName = csc.GetLongOrgName();
            IRow row = sheet1.GetRow(0);
            row.Cells[0].SetCellValue(LongOrgName);

            int n = 0;
            // Results start at template row 7, below the header row 6 that is restyled further
            // down.
            int start_row_index = 7;

            IFont cFont = hssfworkbook.CreateFont();
            cFont.FontName = "Calibri";
            cFont.FontHeightInPoints = 11;

            ICellStyle cStyle = hssfworkbook.CreateCellStyle();
            cStyle.SetFont(cFont);

            cStyle.WrapText = true;
            cStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            cStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
            cStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
            cStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
            // As in print1, the fill resolves to the fixed 25% grey index through GetXLColour.
            cStyle.FillForegroundColor = GetXLColour(hssfworkbook, Color.FromArgb(217, 217, 217));
            cStyle.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
            cStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            cStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;

            ICellStyle grayStyle = hssfworkbook.CreateCellStyle();
            grayStyle.SetFont(cFont);

            grayStyle.WrapText = true;
            grayStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            grayStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
            grayStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.None;
            grayStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
            grayStyle.FillForegroundColor = GetXLColour(hssfworkbook, Color.FromArgb(217, 217, 217));
            grayStyle.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
            grayStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            grayStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;

            ICellStyle grayStyle2 = hssfworkbook.CreateCellStyle();
            grayStyle2.SetFont(cFont);

            grayStyle2.WrapText = true;
            grayStyle2.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            grayStyle2.BorderRight = NPOI.SS.UserModel.BorderStyle.None;
            grayStyle2.BorderLeft = NPOI.SS.UserModel.BorderStyle.None;
            grayStyle2.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
            grayStyle2.FillForegroundColor = GetXLColour(hssfworkbook, Color.FromArgb(217, 217, 217));
            grayStyle2.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;

            ICellStyle endStyle = hssfworkbook.CreateCellStyle();
            endStyle.SetFont(cFont);
            endStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            endStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.None;
            endStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.None;
            endStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.None;

            ICellStyle endStyle2 = hssfworkbook.CreateCellStyle();
            endStyle2.SetFont(cFont);
            endStyle2.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            endStyle2.BorderRight = NPOI.SS.UserModel.BorderStyle.None;
            endStyle2.BorderLeft = NPOI.SS.UserModel.BorderStyle.None;
            endStyle2.BorderTop = NPOI.SS.UserModel.BorderStyle.None;
            endStyle2.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            endStyle2.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;


            ICellStyle centerStyle = hssfworkbook.CreateCellStyle();
            centerStyle.SetFont(cFont);
            centerStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            centerStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;

            // The tester name goes into column 1 of template row 4, which must already contain
            // that cell.
            IRow row2 = sheet1.GetRow(4);
            row2.GetCell(1).SetCellValue(SNPTest);

            IRow row0 = sheet1.GetRow(1);
            // Cells[4] is the fifth cell held by template row 1, which the template is expected to
            // place at the spot for the creation date.
            row0.Cells[4].SetCellValue("Дата формирования : " + DateTime.Now.ToShortDateString());

            // указываем стили для заголовков

            row = sheet1.GetRow(3);

            row.GetCell(0).CellStyle = grayStyle2;
            row.GetCell(1).CellStyle = grayStyle2;
            row.GetCell(2).CellStyle = grayStyle2;
            row.GetCell(3).CellStyle = grayStyle2;
            row.GetCell(4).CellStyle = grayStyle2;
            row.GetCell(5).CellStyle = grayStyle2;
            row.GetCell(6).CellStyle = grayStyle2;

            IRow row3 = sheet1.GetRow(6);

            row3.GetCell(0).CellStyle = cStyle;
            row3.GetCell(1).CellStyle = cStyle;
            row3.GetCell(2).CellStyle = cStyle;
            row3.GetCell(3).CellStyle = cStyle;
            row3.GetCell(4).CellStyle = cStyle;
            row3.GetCell(5).CellStyle = cStyle;
            row3.GetCell(6).CellStyle = cStyle;

            // Results are sorted by test name, so all attempts at one test appear together, in the
            // service's order within each name.
            List<srConfigService.TesterTestData> src_data = csc.Tester_GetTestData(Tester_ID).OrderBy(t => t.TestName).ToList();

            foreach (srConfigService.TesterTestData td in src_data)
            {
                // With the period filter on, both bounds are compared by calendar day and are
                // inclusive: a result on the to day itself is kept.
                if (f.config.выводить_результаты_запериод_времени == true)
                {
                    try
                    {
                        // TestDateTime is parsed with the current culture; a value that cannot be
                        // parsed drops the result from the report while this filter is on.
                        DateTime dtresult = DateTime.Parse(td.TestDateTime);

                        if (dtresult.Date < f.config.from.Date) continue;
                        if (dtresult.Date > f.config.to.Date) continue;
                    }

                    catch (Exception e1)
                    {
                        continue;
                    }
                }

                // Only results whose test name is in the dialog's selected list are printed, so
                // the list must be filled even for a single test.
                if (f.config.выводить_результаты_по_следующим_тестам_по_имени.Contains(td.TestName) == false) continue;

                if (f.config.выводить_только_завершенные_тесты)
                {
                    // Status is upper-cased before comparison, so "завершен" in any letter case
                    // passes the completed-only filter.
                    if (td.Status.ToUpper() != "ЗАВЕРШЕН") continue;
                }

                // n counts printed rows only, so skipped results leave no gaps in the sheet.
                IRow row1 = sheet1.CreateRow(start_row_index + n);
                row1.CreateCell(0).SetCellValue(td.TestName);
                row1.CreateCell(1).SetCellValue(td.TestDateTime);
                row1.CreateCell(2).SetCellValue(td.Status);
                row1.CreateCell(3).SetCellValue(FormatMySeconds(td.TimePass));
                row1.CreateCell(4).SetCellValue(td.TestBalls.ToString());
                row1.CreateCell(5).SetCellValue(td.Ocenka);
                row1.CreateCell(6).SetCellValue(td.PercentCorrect);

                row1.GetCell(1).CellStyle = centerStyle;
                row1.GetCell(2).CellStyle = centerStyle;
                row1.GetCell(3).CellStyle = centerStyle;
                row1.GetCell(4).CellStyle = centerStyle;
                row1.GetCell(5).CellStyle = centerStyle;
                row1.GetCell(6).CellStyle = centerStyle;

                n = n + 1;
            }

            // The last printed row gets the closing styles with a bottom border; when nothing
            // passed the filters, n is 0 and this restyles template row 6, the header row.
            IRow rown = sheet1.GetRow(start_row_index + n - 1);

            rown.GetCell(0).CellStyle = endStyle;
            rown.GetCell(1).CellStyle = endStyle2;
            rown.GetCell(2).CellStyle = endStyle2;
            rown.GetCell(3).CellStyle = endStyle2;
            rown.GetCell(4).CellStyle = endStyle2;
            rown.GetCell(5).CellStyle = endStyle2;
            rown.GetCell(6).CellStyle = endStyle2;

            // Выводим подпись тестируемого
            string podpis = "Подпись тестируемого ______________________________________________";

            // One blank row is left before the signature line.
            n += 2;

            IRow SignDataRow = sheet1.CreateRow(start_row_index + n);

            ICell cs = SignDataRow.CreateCell(0);
            cs.SetCellValue(podpis);

            // Экспортируем полученное в EXCEL

            string outFile = "отчет_по_тестируемому" + "__" + DateTime.Now.ToShortTimeString().Replace(":", "_") + ".xls";

            FileStream fo;

            try
            {
                // The file name contains only the report kind and the current time with ':'
                // replaced, so two such reports made in the same minute overwrite each other.
                fo = new FileStream(get_user_profile_path() + "\\" + outFile, FileMode.Create);
                hssfworkbook.Write(fo);
                fo.Close();

                Process.Start(get_user_profile_path() + "\\" + outFile);
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Ошибка");
            }
        }

        // Выводит все результаты всех тестируемых
        public void print3()
        {
            // Тостим условия формирования

            report_preform f = new report_preform();
            
            // Same filter dialog as print2, but the test list is drawn from all testers' results.
            ListViewItem li = f.plistview.Items.Add("Все");
            li.Tag = Guid.Empty;

            // No tester condition here, so the dialog offers every test that has at least one
            // stored result.
            DataTable dt01 = csc.ExecuteSqlDirect(
@"select r.TestShadow_ID, cts.Name from ast_Result r left join ast_ConfigTestShadow cts on cts.TestShadow_ID=r.TestShadow_ID group by cts.Name");

            foreach (DataRow ro in dt01.Rows)
            {
                li = f.plistview.Items.Add(ro["Name"].ToString());
                li.Tag = Guid.Parse(ro["TestShadow_ID"].ToString());
            }

            f.ShowDialog();

            // The dialog result gates the whole export; nothing is read from the template before
            // it.
            if (f.result == false) return;

            // Получаем данные для вывода

            FileStream fs = null;
            try
            {
                // Template 3 is the summary grouped by test; if it cannot be opened the method
                // stops after the message.
                fs = new FileStream(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\templates\\3_сводный отчет по пройденным тестам.xls", FileMode.Open, FileAccess.Read);
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            HSSFWorkbook hssfworkbook = new HSSFWorkbook(fs);

            ISheet sheet1 = hssfworkbook.GetSheet("Лист1");

            string LongOrgName = csc.GetLongOrgName();
            IRow row = sheet1.GetRow(0);
            row.Cells[0].SetCellValue(LongOrgName);

            IFont cFont = hssfworkbook.CreateFont();
            cFont.FontName = "Calibri";
            cFont.FontHeightInPoints = 11;


            ICellStyle cStyle = hssfworkbook.CreateCellStyle();
            cStyle.SetFont(cFont);
            cStyle.WrapText = true;
            cStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            cStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
            cStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
            cStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
            cStyle.FillForegroundColor = GetXLColour(hssfworkbook, Color.FromArgb(217, 217, 217));
            cStyle.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
            cStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            cStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;

            ICellStyle grayStyle = hssfworkbook.CreateCellStyle();
            grayStyle.SetFont(cFont);
            grayStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            grayStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.None;
            grayStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.None;
            grayStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.None;

            ICellStyle endStyle2 = hssfworkbook.CreateCellStyle();
            endStyle2.SetFont(cFont);
            endStyle2.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            endStyle2.BorderRight = NPOI.SS.UserModel.BorderStyle.None;
            endStyle2.BorderLeft = NPOI.SS.UserModel.BorderStyle.None;
            endStyle2.BorderTop = NPOI.SS.UserModel.BorderStyle.None;
            endStyle2.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            endStyle2.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;

            ICellStyle grayStyle2 = hssfworkbook.CreateCellStyle();
            grayStyle2.SetFont(cFont);
            grayStyle2.BorderBottom = NPOI.SS.UserModel.BorderStyle.None;
            grayStyle2.BorderRight = NPOI.SS.UserModel.BorderStyle.None;
            grayStyle2.BorderLeft = NPOI.SS.UserModel.BorderStyle.None;
            grayStyle2.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
            grayStyle2.FillForegroundColor = GetXLColour(hssfworkbook, Color.FromArgb(217, 217, 217));
            grayStyle2.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;


            ICellStyle centerStyle = hssfworkbook.CreateCellStyle();
            centerStyle.SetFont(cFont);
            centerStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            centerStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;

            IRow row0 = sheet1.GetRow(1);
            row0.Cells[0].SetCellValue("Дата формирования : " + DateTime.Now.ToShortDateString());

            // указываем стили для заголовков

            row = sheet1.GetRow(4);

            row.GetCell(0).CellStyle = cStyle;
            row.GetCell(1).CellStyle = cStyle;
            row.GetCell(2).CellStyle = cStyle;
            row.GetCell(3).CellStyle = cStyle;
            row.GetCell(4).CellStyle = cStyle;
            row.GetCell(5).CellStyle = cStyle;
            row.GetCell(6).CellStyle = cStyle;

            int n = 0;
            // Rows are written from template row 5, directly below the header row 4 styled above.
            int start_row_index = 5;

            List<srConfigService.Tester> UserList = null;
            try
            {
                // This list, like TesterData below, is fetched with an empty argument; a failure
                // here ends the report before any rows are written.
                UserList = this.csc.Tester_GetList(string.Empty);
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Ошибка !");

                return;
            }

            List<srConfigService.TesterTestData> UserTestData = null;

            try
            {
                // GetTestList returns results as TesterTestData records, each carrying a Tester_ID
                // used below to find the tester's name.
                UserTestData = csc.GetTestList();
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Ошибка");
                return;
            }

            List<srConfigService.Tester> TesterData = null;

            try
            {
                // TesterData is the lookup table for tester names in the inner loop.
                TesterData = csc.Tester_GetList(string.Empty);
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Ошибка");

                return;
            }

            // Grouping by TestName and taking the first of each group yields one representative
            // per test name, in the order each name first appears in UserTestData.
            foreach (srConfigService.TesterTestData td1 in UserTestData.GroupBy(td => td.TestName).Select(td1 => td1.First()).ToList())
            {
                 // Tests not selected in the dialog are skipped before any rows for them are
                 // considered.
                 if (f.config.выводить_результаты_по_следующим_тестам_по_имени.Contains(td1.TestName) == false) continue;

                // Выводим наименование теста

                bool b_inserted_1 = false;

                // Every result of this test is checked against the period and completed-only
                // filters; the test's header row is written lazily before the first result that
                // passes.
                foreach (srConfigService.TesterTestData td2 in UserTestData.Where(td2 => td2.TestName == td1.TestName).OrderBy(td2 => td2.TestName))
                {
                    if (f.config.выводить_результаты_запериод_времени == true)
                    {
                        try
                        {
                            // As in print2, an unparsable date drops the result only when the
                            // period filter is on.
                            DateTime dtresult = DateTime.Parse(td2.TestDateTime);

                            if (dtresult.Date < f.config.from.Date) continue;
                            if (dtresult.Date > f.config.to.Date) continue;
                        }

                        catch (Exception e1)
                        {
                            continue;
                        }
                    }

                    if (f.config.выводить_только_завершенные_тесты)
                    {
                        if (td2.Status.ToUpper() != "ЗАВЕРШЕН") continue;
                    }

                    // The tester is found by id; FirstOrDefault returns null when the id is not in
                    // TesterData.
                    srConfigService.Tester ct = TesterData.Where(t => t.Tester_ID == td2.Tester_ID).FirstOrDefault();

                    string TesterName = "%Не найден%";

                    if (ct != null) TesterName = ct.Name;

                    else
                    {
                        // Results whose tester is not in the list are skipped, so they neither
                        // print nor trigger the test's header row.
                        continue;
                    }
 
                    // b_inserted_1 makes the grey test-name row appear once per test and only when
                    // at least one of its results is printed.
                    if (b_inserted_1 == false)
                    {
                        b_inserted_1 = true;

                        IRow row1 = sheet1.CreateRow(start_row_index + n);
                        row1.CreateCell(0).SetCellValue(td1.TestName);

                        row1.CreateCell(1);
                        row1.CreateCell(2);
                        row1.CreateCell(3);
                        row1.CreateCell(4);
                        row1.CreateCell(5);
                        row1.CreateCell(6);

                        row1.GetCell(0).CellStyle = grayStyle2;
                        row1.GetCell(1).CellStyle = grayStyle2;
                        row1.GetCell(2).CellStyle = grayStyle2;
                        row1.GetCell(3).CellStyle = grayStyle2;
                        row1.GetCell(4).CellStyle = grayStyle2;
                        row1.GetCell(5).CellStyle = grayStyle2;
                        row1.GetCell(6).CellStyle = grayStyle2;
                        n = n + 1;
                    }

                    // Each printed result row shows the tester's name in column 0 instead of the
                    // test name, because the test name is already in the header row above.
                    IRow row2 = sheet1.CreateRow(start_row_index + n);
                    row2.CreateCell(0).SetCellValue(TesterName);
                    row2.CreateCell(1).SetCellValue(td2.TestDateTime);
                    row2.CreateCell(2).SetCellValue(td2.Status);
                    row2.CreateCell(3).SetCellValue(FormatMySeconds(td2.TimePass));
                    row2.CreateCell(4).SetCellValue(td2.TestBalls.ToString());
                    row2.CreateCell(5).SetCellValue(td2.Ocenka);
                    row2.CreateCell(6).SetCellValue(td2.PercentCorrect);

                    row2.GetCell(1).CellStyle = centerStyle;
                    row2.GetCell(2).CellStyle = centerStyle;
                    row2.GetCell(3).CellStyle = centerStyle;
                    row2.GetCell(4).CellStyle = centerStyle;
                    row2.GetCell(5).CellStyle = centerStyle;
                    row2.GetCell(6).CellStyle = centerStyle;

                    n = n + 1;
                }
            }

            // Closing styles go to the last written row; with no rows written this is template row
            // 4, the header.
            IRow rown = sheet1.GetRow(start_row_index + n - 1);

            rown.GetCell(0).CellStyle = grayStyle;
            rown.GetCell(1).CellStyle = endStyle2;
            rown.GetCell(2).CellStyle = endStyle2;
            rown.GetCell(3).CellStyle = endStyle2;
            rown.GetCell(4).CellStyle = endStyle2;
            rown.GetCell(5).CellStyle = endStyle2;
            rown.GetCell(6).CellStyle = endStyle2;

            // Экспортируем полученное в EXCEL

            string outFile = "отчет_по_пройденным_тестам" + "__" + DateTime.Now.ToShortTimeString().Replace(":", "_") + ".xls";

            FileStream fo;

            try
            {
                // Output file name is fixed apart from the current time, so reports of this kind
                // made in the same minute replace each other.
                fo = new FileStream(get_user_profile_path() + "\\" + outFile, FileMode.Create);
                hssfworkbook.Write(fo);
                fo.Close();

                Process.Start(get_user_profile_path() + "\\" + outFile);
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Ошибка");
            }
        }

        // Выводит все результаты с сортировкой по тестируемым
        public void print4()
        {
            // Same filter dialog as print3; the report groups rows by tester instead of by test.
            report_preform f = new report_preform();

            ListViewItem li = f.plistview.Items.Add("Все");
            li.Tag = Guid.Empty;

            // The dialog's test list covers all stored results, not one tester.
            DataTable dt01 = csc.ExecuteSqlDirect(
@"select r.TestShadow_ID, cts.Name from ast_Result r left join ast_ConfigTestShadow cts on cts.TestShadow_ID=r.TestShadow_ID group by cts.Name");

            foreach (DataRow ro in dt01.Rows)
            {
                li = f.plistview.Items.Add(ro["Name"].ToString());
                li.Tag = Guid.Parse(ro["TestShadow_ID"].ToString());
            }

            f.ShowDialog();

            if (f.result == false) return;

            FileStream fs = null;
            try
            {
                fs = new FileStream(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\templates\\4_сводный отчет тестируемые.xls", FileMode.Open, FileAccess.Read);
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            HSSFWorkbook hssfworkbook = new HSSFWorkbook(fs);

            ISheet sheet1 = hssfworkbook.GetSheet("Лист1");

            // Указание заказчика

            int n = 0;
            // Rows start at template row 5, under the header row 4.
            int start_row_index = 5;

            string LongOrgName = csc.GetLongOrgName();
            IRow row = sheet1.GetRow(0);
            row.Cells[0].SetCellValue(LongOrgName);

            IFont cFont = hssfworkbook.CreateFont();
            cFont.FontName = "Calibri";
            cFont.FontHeightInPoints = 11;


            ICellStyle cStyle = hssfworkbook.CreateCellStyle();
            cStyle.SetFont(cFont);
            cStyle.WrapText = true;
            cStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            cStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
            cStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
            cStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
            cStyle.FillForegroundColor = GetXLColour(hssfworkbook, Color.FromArgb(217, 217, 217));
            cStyle.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
            cStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            cStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;

            ICellStyle grayStyle = hssfworkbook.CreateCellStyle();
            grayStyle.SetFont(cFont);
            grayStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            grayStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.None;
            grayStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.None;
            grayStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.None;

            ICellStyle grayStyle2 = hssfworkbook.CreateCellStyle();
            grayStyle2.SetFont(cFont);
            grayStyle2.BorderBottom = NPOI.SS.UserModel.BorderStyle.None;
            grayStyle2.BorderRight = NPOI.SS.UserModel.BorderStyle.None;
            grayStyle2.BorderLeft = NPOI.SS.UserModel.BorderStyle.None;
            grayStyle2.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
            grayStyle2.FillForegroundColor = GetXLColour(hssfworkbook, Color.FromArgb(217, 217, 217));
            grayStyle2.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;

            ICellStyle centerStyle = hssfworkbook.CreateCellStyle();
            centerStyle.SetFont(cFont);
            centerStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            centerStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;

            ICellStyle endStyle2 = hssfworkbook.CreateCellStyle();
            endStyle2.SetFont(cFont);
            endStyle2.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            endStyle2.BorderRight = NPOI.SS.UserModel.BorderStyle.None;
            endStyle2.BorderLeft = NPOI.SS.UserModel.BorderStyle.None;
            endStyle2.BorderTop = NPOI.SS.UserModel.BorderStyle.None;
            endStyle2.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            endStyle2.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;

            IRow row0 = sheet1.GetRow(1);
            row0.Cells[0].SetCellValue("Дата формирования : " + DateTime.Now.ToShortDateString());

            // указываем стили для заголовков

            row = sheet1.GetRow(4);

            row.GetCell(0).CellStyle = cStyle;
            row.GetCell(1).CellStyle = cStyle;
            row.GetCell(2).CellStyle = cStyle;
            row.GetCell(3).CellStyle = cStyle;
            row.GetCell(4).CellStyle = cStyle;
            row.GetCell(5).CellStyle = cStyle;
            row.GetCell(6).CellStyle = cStyle;

            // Выводим список тестируемых

            List<srConfigService.Tester> UserList = null;
            try
            {
                // The tester list is fetched once; a failure here ends the report with a message.
                UserList = this.csc.Tester_GetList(string.Empty);
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Ошибка !");

                return;
            }

            // Testers are printed alphabetically by name.
            foreach(srConfigService.Tester t in UserList.OrderBy(t => t.Name))
            {
                bool b_tester_inserted = false;

                List<srConfigService.TesterTestData> src_data = null;

                try
                {
                    // Each tester costs one Tester_GetTestData call, so the number of service
                    // requests grows with the number of testers.
                    src_data = csc.Tester_GetTestData(t.Tester_ID);
                }

                catch (Exception e1)
                {
                    MessageBox.Show(e1.Message, "Ошибка");

                    // A failure for one tester shows a message and moves on to the next tester
                    // instead of abandoning the report.
                    continue;
                }

                // A tester's results are ordered by test name; all three filters are then applied
                // to each result.
                foreach (srConfigService.TesterTestData td in src_data.OrderBy(td2 => td2.TestName).ToList())
                {
                    // Проверка на фильтр теста

                    if (f.config.выводить_результаты_по_следующим_тестам_по_имени.Contains(td.TestName) == false) continue;
       
                    // Проверка на фильтр времени

                    if (f.config.выводить_результаты_запериод_времени == true)
                    {
                        try
                        {
                            DateTime dtresult = DateTime.Parse(td.TestDateTime);

                            if (dtresult.Date < f.config.from.Date) continue;
                            if (dtresult.Date > f.config.to.Date) continue;
                        }

                        catch (Exception e1)
                        {
                            continue;
                        }
                    }

                    // Фильтр на завершенные

                    if (f.config.выводить_только_завершенные_тесты)
                    {
                        if (td.Status.ToUpper() != "ЗАВЕРШЕН") continue;
                    }

                    // Выводим наименование теста

                    if (b_tester_inserted == false)
                    {
                        // The grey tester-name row is written once per tester, only before the
                        // first result that passes the filters, so testers with nothing to print
                        // get no row.
                        b_tester_inserted = true;

                        IRow row1 = sheet1.CreateRow(start_row_index + n);
                        row1.CreateCell(0).SetCellValue(t.Name);

                        row1.CreateCell(1);
                        row1.CreateCell(2);
                        row1.CreateCell(3);
                        row1.CreateCell(4);
                        row1.CreateCell(5);
                        row1.CreateCell(6);

                        row1.GetCell(0).CellStyle = grayStyle2;
                        row1.GetCell(1).CellStyle = grayStyle2;
                        row1.GetCell(2).CellStyle = grayStyle2;
                        row1.GetCell(3).CellStyle = grayStyle2;
                        row1.GetCell(4).CellStyle = grayStyle2;
                        row1.GetCell(5).CellStyle = grayStyle2;
                        row1.GetCell(6).CellStyle = grayStyle2;
                        n = n + 1;
                    }

                    // Выводим результаты

                    IRow row2 = sheet1.CreateRow(start_row_index + n);
                    // Under the tester header, column 0 holds the test name and the other columns
                    // match print2's layout.
                    row2.CreateCell(0).SetCellValue(td.TestName);
                    row2.CreateCell(1).SetCellValue(td.TestDateTime);
                    row2.CreateCell(2).SetCellValue(td.Status);
                    row2.CreateCell(3).SetCellValue(FormatMySeconds(td.TimePass));
                    row2.CreateCell(4).SetCellValue(td.TestBalls.ToString());
                    row2.CreateCell(5).SetCellValue(td.Ocenka);
                    row2.CreateCell(6).SetCellValue(td.PercentCorrect);

                    row2.GetCell(1).CellStyle = centerStyle;
                    row2.GetCell(2).CellStyle = centerStyle;
                    row2.GetCell(3).CellStyle = centerStyle;
                    row2.GetCell(4).CellStyle = centerStyle;
                    row2.GetCell(5).CellStyle = centerStyle;
                    row2.GetCell(6).CellStyle = centerStyle;

                    n = n + 1;
                }
            }

            // The last written row gets the closing bottom-border styles; with no rows at all this
            // is the header row 4.
            IRow rown = sheet1.GetRow(start_row_index + n - 1);

            rown.GetCell(0).CellStyle = grayStyle;
            rown.GetCell(1).CellStyle = endStyle2;
            rown.GetCell(2).CellStyle = endStyle2;
            rown.GetCell(3).CellStyle = endStyle2;
            rown.GetCell(4).CellStyle = endStyle2;
            rown.GetCell(5).CellStyle = endStyle2;
            rown.GetCell(6).CellStyle = endStyle2;

            // Экспортируем полученное в EXCEL

            string outFile = "Сводный_протокол_тестируемые" + "__" + DateTime.Now.ToShortTimeString().Replace(":", "_") + ".xls";

            FileStream fo;

            try
            {
                // As in the other reports, the file is written to the ACT profile folder and
                // opened through Process.Start; errors from either step are shown as a message.
                fo = new FileStream(get_user_profile_path() + "\\" + outFile, FileMode.Create);
                hssfworkbook.Write(fo);
                fo.Close();

                Process.Start(get_user_profile_path() + "\\" + outFile);
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Ошибка");
            }
        }

        #endregion

        #region Работа панели поиска

        /// <summary>
        /// The small "x" button next to the search box only clears the text.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Clearing raises TextChanged, which reloads the unfiltered tester list.
            textEdit1.Text = string.Empty;
        }

        /// <summary>
        /// Each change of the search text refilters the tester list at once, with one service
        /// request per change.
        /// </summary>
        private void textEdit1_TextChanged(object sender, EventArgs e)
        {
            // The raw text is passed on, so leading or trailing spaces become part of the
            // substring that is searched for.
            init_params(textEdit1.Text);
        }

        /// <summary>
        /// The close button of the search pane clears the filter and then toggles the pane; with
        /// the pane shown, this hides it.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            textEdit1.Text = string.Empty;
            // flip_search_pane's hide branch clears the text again, which is already empty by
            // then.
            flip_search_pane();
        }

        #endregion
    }
}
