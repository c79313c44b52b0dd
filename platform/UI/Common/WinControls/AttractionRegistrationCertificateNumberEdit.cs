using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле номера свидетельства о регистрации аттракциона (маска задаётся формой).
    /// </summary>
    public class AttractionRegistrationCertificateNumberEdit : TextEdit
    {
    }
}
