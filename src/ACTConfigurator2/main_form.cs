/*
 * A main window whose toolbar buttons each call one method of the results control that fills the
 * rest of the window. When the form is first shown, the handler gives that control a new
 * configuration service client in csc and only then calls init_params. After that, every button
 * handler just forwards to the control, so the form itself keeps no state of its own.
 */
using System;
using System.Windows.Forms;

namespace ACTConfigurator2
{
    public partial class main_form : Form
    {
        public main_form()
        {
            InitializeComponent();
        }

        private void main_form_Shown(object sender, EventArgs e)
        {
            // This runs on Shown, which fires after the window is first displayed, so the client
            // is created once the form is already on screen rather than during construction.
            uc_результаты1.csc = new srConfigService.ConfigService2Client();
            uc_результаты1.init_params();
        }

        private void tsb_search_Click(object sender, EventArgs e)
        {
            uc_результаты1.flip_search_pane();
        }

        private void tsb_refresh_Click(object sender, EventArgs e)
        {
            // The button labelled "Обновить" calls add_tester, not a reload method.
            uc_результаты1.add_tester();
        }

        private void tsb_cng_Click(object sender, EventArgs e)
        {
            uc_результаты1.cng_tester();
        }

        private void tsb_del_Click(object sender, EventArgs e)
        {
            uc_результаты1.del_tester();
        }

        private void tsb_print1_Click(object sender, EventArgs e)
        {
            uc_результаты1.print1();
        }

        private void tsb_print2_Click(object sender, EventArgs e)
        {
            uc_результаты1.print2();
        }

        private void tsb_print3_Click(object sender, EventArgs e)
        {
            uc_результаты1.print3();
        }

        private void tsb_print4_Click(object sender, EventArgs e)
        {
            uc_результаты1.print4();
        }
    }
}
