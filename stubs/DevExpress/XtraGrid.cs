// Stand-in for DevExpress XtraGrid (a commercial library that no registry serves): a small grid on
// System.Windows.Forms.DataGridView with only the members that uc_результаты's Designer file calls.
// The grid shows the rows of its DataSource through its MainView's columns; a DataGridView bound to a
// BindingSource moves that BindingSource's Current when a row is chosen.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        // Mono's DataGridView shows empty cells when its BindingSource gets its list only after
        // the grid was bound to it; binding the grid again then fills them.
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                base.DataSource = value;
                BindingSource bs = value as BindingSource;
                if (bs != null) bs.DataSourceChanged += (s, e) => { base.DataSource = null; base.DataSource = bs; };
            }
        }

        public Views.Base.BaseView MainView { get; set; }

        public List<Views.Base.BaseView> ViewCollection { get; } = new List<Views.Base.BaseView>();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : Base.BaseView
    {
        private GridControl grid;

        public List<Columns.GridColumn> Columns { get; } = new List<Columns.GridColumn>();

        public string GroupPanelText { get; set; }

        // The view's columns become the grid's columns once the view is joined to its grid.
        public GridControl GridControl
        {
            get { return grid; }
            set
            {
                grid = value;
                grid.Columns.AddRange(Columns.ToArray());
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : DataGridViewTextBoxColumn
    {
        public GridColumn()
        {
            OptionsColumn = new GridColumnOptions(this);
        }

        public string Caption { get { return HeaderText; } set { HeaderText = value; } }

        public string FieldName { get { return DataPropertyName; } set { DataPropertyName = value; } }

        public int VisibleIndex { get { return DisplayIndex; } set { DisplayIndex = value; } }

        public GridColumnOptions OptionsColumn { get; }
    }

    public class GridColumnOptions
    {
        private readonly GridColumn column;

        public GridColumnOptions(GridColumn column)
        {
            this.column = column;
        }

        public bool AllowEdit { get { return !column.ReadOnly; } set { column.ReadOnly = !value; } }
    }
}
