using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Текстовое поле, привязываемое к свойству модели через EditValue.
    /// </summary>
    public class DataTextEdit : TextEdit
    {
    }
}
