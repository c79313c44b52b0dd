using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле выбора значения из привязанного списка.
    /// </summary>
    public class DataLookUpEdit : LookUpEdit
    {
    }
}
