/*
 * Defines an enum of five members with explicit integer values 0 through 4.
 */
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Helpers
{
    /// <summary>
    /// Explicit numbering keeps each member's integer value fixed even if members are reordered.
    /// </summary>
    public enum DSparametr
    {
        simpleDS = 0,
        doubleDS = 1,
        relatedDS = 2,
        simpleBoolDS = 3,
        simpleTimeDS = 4,
    }
}
