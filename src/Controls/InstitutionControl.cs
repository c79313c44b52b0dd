/*
 * Specializes DictionaryControl with Institution, InstitutionDataWinForm and InstitutionDAO as
 * type arguments and adds nothing beyond that base class.
 */
namespace IS.DaldeNia.UI.Attraction.Controls
{
    using Common.WinControls;
    using Core.Data;
    using DAL.Attraction;
    using WinForms;
    public class InstitutionControl : DictionaryControl<Institution, InstitutionDataWinForm, InstitutionDAO>
    {
        public InstitutionControl()
            : base()
        {
        }
    }
}
