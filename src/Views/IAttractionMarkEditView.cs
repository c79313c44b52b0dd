/*
 * Edit view for an attraction mark that also lists its origin factories and factory certificates.
 * It provides selection data forms and edit forms for AttractionOriginFactory and
 * AttractionCertificate records.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.Views
{
    public interface IAttractionMarkEditView : IEditView, IDataView<AttractionMarkOriginFactory>, IDataView<AttractionMarkOriginFactoryCertificate>
    {
        IExecutableDataForm<AttractionCertificate> AttractionCertificateDataWinForm { get; }
        IExecutableDataForm<AttractionOriginFactory> AttractionOriginFactoryDataWinForm { get; }
        IExecutableForm<AttractionOriginFactory> AttractionOriginFactoryEditWinForm { get; }
        IExecutableForm<AttractionCertificate> AttractionCertificateEditWinForm { get; }

    }
}
