using DevExpress.XtraGrid.Views.Grid;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Табличное представление DataGridControl.
    /// </summary>
    public class DataGridView : GridView
    {
    }
}
