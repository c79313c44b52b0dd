using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Adds no members of its own; a non-generic base for AttractionRegistrationOperationEditWinForm, so all editing comes
    /// from AbstractEditWinForm.
    /// </summary>
    public class FakeAttractionRegistrationOperationEditWinForm : AbstractEditWinForm<AttractionOperation>
    {
    }
}
