using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле даты; пустое значение — снятый флажок.
    /// </summary>
    public class CurrentDateEdit : DateEdit
    {
    }
}
