/*
 * Lists the certificates of one origin factory in a grid of name, start date and active columns,
 * opening single records in AttractionCertificateEditWinForm.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Сертификаты одного завода-изготовителя; завод передаётся первым параметром.
    /// </summary>
    public class AttractionCertificateDataWinForm : DictionaryDataWinForm<AttractionCertificate, AttractionCertificateEditWinForm>
    {
        /// <summary>
        /// With no properties, or a first property that is not an AttractionOriginFactory, the
        /// factory passed on is null; the full properties array still reaches the view model.
        /// </summary>
        public AttractionCertificateDataWinForm()
            : base("Сертификаты", (executeType, properties, view) => new AttractionCertificateDataViewModel(view, properties.Length > 0 ? properties[0] as AttractionOriginFactory : null, executeType, properties))
        {
            DataList.AddColumn("Наименование", "Name");
            DataList.AddColumn("Дата начала действия", "StartDate");
            DataList.AddColumn("Активен", "IsActive");
        }
    }
}
