using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.Common.WinControls;
using Xunit;

namespace Attraction.Tests
{
    public class WinControlTests
    {
        [Fact]
        public void ToolbarButtonOfACommandWithoutCaptionShowsItsGlyph()
        {
            using (var list = new DataListControl())
            {
                var command = new MyCommand(() => { }, true) { SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png") };
                var bar = new BarModel();
                bar.Commands.Add(command);
                list.BarManager.BarsCollection = new ObservableCollection<BarModel> { bar };

                var strip = (ToolStrip)list.BarManager.DockControls[0].Controls[0];
                Assert.Same(command.SmallGlyph, strip.Items[0].Image);
            }
        }

        [Fact]
        public void ListGridDoesNotLetACellBeChanged()
        {
            using (var list = new DataListControl())
            {
                list.AddDefaultColumns(typeof(Tenant));
                list.Grid.DataSource = new List<Tenant> { new Tenant { Name = "Old", IsActive = true } };

                Assert.True(list.Grid.Rows[0].Cells["IsActive"].ReadOnly);
            }
        }

        [Fact]
        public void LookUpShowsTheChosenRowOfAListRefilledInPlace()
        {
            var certificates = new List<AttractionMarkOriginFactoryCertificate>();
            using (var lookUp = new LookUpEdit())
            {
                lookUp.Properties.DataSource = new BindingSource { DataSource = certificates };
                lookUp.Properties.DisplayMember = "Fullname";

                var chosen = new AttractionMarkOriginFactoryCertificate(null, new AttractionCertificate { Name = "С-1" });
                certificates.Add(chosen);
                lookUp.EditValue = chosen;

                Assert.Equal(0, lookUp.ItemIndex);
            }
        }

        [Fact]
        public void CollapsedLayoutGroupHidesItsItems()
        {
            using (var layout = new LayoutControl())
            {
                var edit = new TextBox();
                layout.Controls.Add(edit);
                var group = new LayoutControlGroup();
                group.Items.Add(new LayoutControlItem { Control = edit });
                group.DataBindings.Add(new Binding("Expanded", new { AddedAttractionMark = false }, "AddedAttractionMark", true));
                layout.Root = new LayoutControlGroup();
                layout.Root.Items.Add(group);

                layout.BindingContext = new BindingContext();

                Assert.False(edit.Visible);
            }
        }
    }
}
