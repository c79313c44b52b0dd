/*
 * Closes the generic DictionaryControl over AttractionSupplier, AttractionSupplierDataWinForm and
 * AttractionSupplierDAO; everything it does is inherited from that base class.
 */
namespace IS.DaldeNia.UI.Attraction.Controls
{
    using Common.WinControls;
    using Core.Data;
    using DAL.Attraction;
    using WinForms;
    public class AttractionSupplierControl : DictionaryControl<AttractionSupplier, AttractionSupplierDataWinForm, AttractionSupplierDAO>
    {
        public AttractionSupplierControl()
            : base()
        {
        }
    }
}
