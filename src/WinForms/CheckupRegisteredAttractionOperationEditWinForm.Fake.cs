/*
 * Closes AbstractEditWinForm over CheckupRegisteredAttractionOperation without adding members or
 * setup, so every behaviour of this form comes from the base class.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    public class FakeCheckupRegisteredAttractionOperationEditWinForm
        : AbstractEditWinForm<CheckupRegisteredAttractionOperation>
    {
        public FakeCheckupRegisteredAttractionOperationEditWinForm()
        {
        }
    }
}
