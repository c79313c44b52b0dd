/*
 * Binds the shared data control base to attraction view records, adding nothing.
 */
namespace IS.DaldeNia.UI.Attraction.WinControls
{
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.UI.Common.WinControls;

    public class FakeAttractionDataWinControl : AbstractDataWinControl<AttractionView>
    {
    }
}
