/*
 * A dialog that gathers report conditions, which the caller reads after it closes: result tells
 * whether OK was pressed, and config holds the choices. plistview is public and this form adds no
 * items to it, so its test items come from outside. OK copies the period flag, both dates, the
 * completed-only flag and the chosen test names into config. Cancel closes and leaves result
 * false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ACTConfigurator2
{
    // Условия формирования отчета, которые читает вызывающий
    public class report_config
    {
        public bool выводить_результаты_запериод_времени = false;
        public DateTime from;
        public DateTime to;
        public bool выводить_только_завершенные_тесты = false;
        public List<string> выводить_результаты_по_следующим_тестам_по_имени = new List<string>();
    }

    public partial class report_preform : Form
    {
        public bool result = false;
        public report_config config = new report_config();

        public report_preform()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            config.выводить_результаты_запериод_времени = checkBox1.Checked;
            // Both dates are copied even when the period box is unchecked, so a reader must test
            // the period flag before using from and to.
            config.from = dateTimePicker1.Value;
            config.to = dateTimePicker2.Value;
            config.выводить_только_завершенные_тесты = checkBox2.Checked;

            // Пункт "Все" (Tag Guid.Empty) выбирает все тесты списка
            bool all = false;

            foreach (ListViewItem li in plistview.Items)
            {
                // If more than one item is tagged with Guid.Empty, the check state of the last one
                // wins. Items whose Tag is not a Guid count as ordinary tests.
                if (li.Tag is Guid && (Guid)li.Tag == Guid.Empty)
                {
                    all = li.Checked;
                }
            }

            foreach (ListViewItem li in plistview.Items)
            {
                if (li.Tag is Guid && (Guid)li.Tag == Guid.Empty) continue;

                // Names are added in list order. For example, with "Все" unchecked, A checked and
                // B unchecked, the list is [A]. With "Все" checked it is [A, B], whatever their
                // own boxes show. The "Все" item itself is never added.
                if (all || li.Checked) config.выводить_результаты_по_следующим_тестам_по_имени.Add(li.Text);
            }

            result = true;
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
