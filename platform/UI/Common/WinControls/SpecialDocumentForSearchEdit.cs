using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле серии и номера спецдокумента, по которому ищется запись.
    /// </summary>
    public class SpecialDocumentForSearchEdit : TextEdit
    {
    }
}
