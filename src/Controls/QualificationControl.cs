/*
 * Specializes DictionaryControl with Qualification, QualificationDataWinForm and QualificationDAO
 * as type arguments and adds nothing beyond that base class.
 */
namespace IS.DaldeNia.UI.Attraction.Controls
{
    using Common.WinControls;
    using Core.Data;
    using DAL.Attraction;
    using WinForms;
    public class QualificationControl : DictionaryControl<Qualification, QualificationDataWinForm, QualificationDAO>
    {
        public QualificationControl()
            : base()
        {
        }
    }
}
