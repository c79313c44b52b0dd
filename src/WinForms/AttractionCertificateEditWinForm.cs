/*
 * Edits one certificate of an origin factory: its name, validity dates, a check centre picked from
 * a lookup, and an active flag.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Сертификат завода-изготовителя; завод передаётся первым параметром.
    /// </summary>
    public class AttractionCertificateEditWinForm : DictionaryEditWinForm<AttractionCertificate>
    {
        /// <summary>
        /// Needs a factory as the first property: an empty array throws IndexOutOfRangeException
        /// and another type throws InvalidCastException, unlike the null fallback in the
        /// certificate list form.
        /// </summary>
        public AttractionCertificateEditWinForm()
            : base("Сертификат", (executeType, item, properties, view) => new AttractionCertificateEditViewModel(executeType, item, (AttractionOriginFactory)properties[0], view))
        {
            AddTextField("Наименование", "Name", true);
            AddDateField("Дата начала действия", "StartDate");
            AddDateField("Действителен до", "EndDate");
            AddLookUpField("Центр проверки", "AttractionCertificateCenter", "AttractionCertificateCenterCollection");
            AddCheckField("Активен", "IsActive");
        }
    }
}
