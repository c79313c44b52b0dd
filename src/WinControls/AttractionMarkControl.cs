/*
 * Specializes DictionaryControl with AttractionMark, AttractionMarkDataWinForm and
 * AttractionMarkDAO as type arguments and adds nothing beyond that base class.
 */
namespace IS.DaldeNia.UI.Attraction.WinControls
{
    using Common.WinControls;
    using Core.Data;
    using DAL.Attraction;
    using WinForms;

    public class AttractionMarkControl : DictionaryControl<AttractionMark, AttractionMarkDataWinForm, AttractionMarkDAO>
    {
        public AttractionMarkControl()
            : base()
        {
        }
    }
}
