/*
 * Binds the generic DictionaryControl to AttractionOwner, AttractionOwnerDataWinForm and
 * AttractionOwnerDAO, adding no members or behaviour of its own.
 */
namespace IS.DaldeNia.UI.Attraction.Controls
{
    using Common.WinControls;
    using Core.Data;
    using DAL.Attraction;
    using WinForms;

    public class AttractionOwnerControl : DictionaryControl<AttractionOwner, AttractionOwnerDataWinForm, AttractionOwnerDAO>
    {
        public AttractionOwnerControl()
            : base()
        {
        }
    }
}
