namespace ACTConfigurator2
{
    partial class main_form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsb_search = new System.Windows.Forms.ToolStripButton();
            this.tsb_refresh = new System.Windows.Forms.ToolStripButton();
            this.tsb_cng = new System.Windows.Forms.ToolStripButton();
            this.tsb_del = new System.Windows.Forms.ToolStripButton();
            this.tsb_print1 = new System.Windows.Forms.ToolStripButton();
            this.tsb_print2 = new System.Windows.Forms.ToolStripButton();
            this.tsb_print3 = new System.Windows.Forms.ToolStripButton();
            this.tsb_print4 = new System.Windows.Forms.ToolStripButton();
            this.uc_результаты1 = new ACTConfigurator2.uc_результаты();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_search,
            this.tsb_refresh,
            this.tsb_cng,
            this.tsb_del,
            this.tsb_print1,
            this.tsb_print2,
            this.tsb_print3,
            this.tsb_print4});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // tsb_search
            // 
            this.tsb_search.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_search.Name = "tsb_search";
            this.tsb_search.Text = "Поиск";
            this.tsb_search.Click += new System.EventHandler(this.tsb_search_Click);
            // 
            // tsb_refresh
            // 
            this.tsb_refresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_refresh.Name = "tsb_refresh";
            this.tsb_refresh.Text = "Обновить";
            this.tsb_refresh.Click += new System.EventHandler(this.tsb_refresh_Click);
            // 
            // tsb_cng
            // 
            this.tsb_cng.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_cng.Name = "tsb_cng";
            this.tsb_cng.Text = "Изменить";
            this.tsb_cng.Click += new System.EventHandler(this.tsb_cng_Click);
            // 
            // tsb_del
            // 
            this.tsb_del.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_del.Name = "tsb_del";
            this.tsb_del.Text = "Удалить";
            this.tsb_del.Click += new System.EventHandler(this.tsb_del_Click);
            // 
            // tsb_print1
            // 
            this.tsb_print1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_print1.Name = "tsb_print1";
            this.tsb_print1.Text = "Полный протокол";
            this.tsb_print1.Click += new System.EventHandler(this.tsb_print1_Click);
            // 
            // tsb_print2
            // 
            this.tsb_print2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_print2.Name = "tsb_print2";
            this.tsb_print2.Text = "Краткий протокол";
            this.tsb_print2.Click += new System.EventHandler(this.tsb_print2_Click);
            // 
            // tsb_print3
            // 
            this.tsb_print3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_print3.Name = "tsb_print3";
            this.tsb_print3.Text = "Сводный отчет по тестам";
            this.tsb_print3.Click += new System.EventHandler(this.tsb_print3_Click);
            // 
            // tsb_print4
            // 
            this.tsb_print4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_print4.Name = "tsb_print4";
            this.tsb_print4.Text = "Сводный отчет по тестируемым";
            this.tsb_print4.Click += new System.EventHandler(this.tsb_print4_Click);
            // 
            // uc_результаты1
            // 
            this.uc_результаты1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_результаты1.Location = new System.Drawing.Point(0, 25);
            this.uc_результаты1.Name = "uc_результаты1";
            this.uc_результаты1.Size = new System.Drawing.Size(984, 536);
            this.uc_результаты1.TabIndex = 1;
            // 
            // main_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.uc_результаты1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "main_form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Конфигуратор - Результаты тестирования";
            this.Shown += new System.EventHandler(this.main_form_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsb_search;
        private System.Windows.Forms.ToolStripButton tsb_refresh;
        private System.Windows.Forms.ToolStripButton tsb_cng;
        private System.Windows.Forms.ToolStripButton tsb_del;
        private System.Windows.Forms.ToolStripButton tsb_print1;
        private System.Windows.Forms.ToolStripButton tsb_print2;
        private System.Windows.Forms.ToolStripButton tsb_print3;
        private System.Windows.Forms.ToolStripButton tsb_print4;
        private ACTConfigurator2.uc_результаты uc_результаты1;
    }
}
