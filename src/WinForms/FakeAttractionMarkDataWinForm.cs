/*
 * Binds the generic base data form to AttractionMark records and adds only an empty constructor,
 * so all behavior comes from the base.
 */
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.BLL.Common;
using IS.DaldeNia.BLL.Attraction;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Common;

namespace IS.DaldeNia.UI.Attraction.WinForms {
    public class FakeAttractionMarkDataWinForm : AbstractDataWinForm<IS.DaldeNia.Core.Data.AttractionMark> {

        public FakeAttractionMarkDataWinForm() {
        }

    }
}
