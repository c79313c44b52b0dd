/*
 * Closes DictionaryControl over AttractionInstallationPosition and its
 * AttractionInstallationPositionDataWinForm and AttractionInstallationPositionDAO types.
 */
namespace IS.DaldeNia.UI.Attraction.WinControls
{
    using Common.WinControls;
    using Core.Data;
    using DAL.Attraction;
    using WinForms;

    public class AttractionInstallationPositionControl : DictionaryControl<AttractionInstallationPosition, AttractionInstallationPositionDataWinForm, AttractionInstallationPositionDAO>
    {
        /// <summary>
        /// Does nothing except call the base constructor, so any setup comes from
        /// DictionaryControl.
        /// </summary>
        public AttractionInstallationPositionControl()
            : base()
        {
        }
    }
}
