/*
 * Checks the WinForms and DevExpress controls against view-model settings by building each control
 * in memory, feeding it data or bindings, and reading back what it shows. Nothing is put on a
 * form, and each control is disposed at the end of its test. The row-colour test reads each row's
 * FormattedValue to raise CellFormatting and records the back colour chosen for each row.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common;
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
                // The command has a small glyph and no caption, so the toolbar button can show
                // only the image.
                var command = new MyCommand(() => { }, true) { SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png") };
                var bar = new BarModel();
                bar.Commands.Add(command);
                list.BarManager.BarsCollection = new ObservableCollection<BarModel> { bar };

                // The toolbar is reached as the first control of the first dock control, and the
                // button is its first item.
                var strip = (ToolStrip)list.BarManager.DockControls[0].Controls[0];
                Assert.Same(command.SmallGlyph, strip.Items[0].Image);
            }
        }

        [Fact]
        public void ListGridDoesNotLetACellBeChanged()
        {
            using (var list = new DataListControl())
            {
                // Columns are added before the data source is set, so the grid builds rows from
                // these columns.
                list.AddDefaultColumns(typeof(Tenant));
                list.Grid.DataSource = new List<Tenant> { new Tenant { Name = "Old", IsActive = true } };

                Assert.True(list.Grid.Rows[0].Cells["IsActive"].ReadOnly);
            }
        }

        [Fact]
        public void AttractionRowsTakeTheLegendsColours()
        {
            using (var list = new DataListControl())
            {
                // As the person's attractions list does.
                list.RowColor = Options.AttractionRowColor;
                list.AddDefaultColumns(typeof(AttractionView));
                list.Grid.DataSource = new List<AttractionView>
                {
                    new AttractionView { IsSuspended = true, NextCheckupDate = DateTime.Today.AddYears(1) },
                    new AttractionView { IsSuspended = false },
                    new AttractionView { NextCheckupDate = DateTime.Today.AddDays(-1) },
                    new AttractionView { NextCheckupDate = DateTime.Today }
                };
                var painted = new List<Color>();
                list.Grid.CellFormatting += (sender, e) => painted.Add(e.CellStyle.BackColor);
                foreach (DataGridViewRow row in list.Grid.Rows)
                {
                    // Reading FormattedValue raises CellFormatting, which runs both the control's
                    // handler and the one above, so painted gets one colour per row.
                    _ = row.Cells[0].FormattedValue;
                }

                // The suspended row takes the stealing colour even though its checkup is a year
                // away, the rows with no checkup date or yesterday's get the no-checkup colour,
                // and today's date keeps the default.
                Assert.Equal(new[] { Options.StealingColor, Options.HasNoCheckupColor, Options.HasNoCheckupColor, list.Grid.DefaultCellStyle.BackColor }, painted);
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
                // The chosen certificate is added to the list after the list is wrapped in the
                // BindingSource, so the lookup must find it in that same list.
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
                // Expanded is bound to an anonymous object whose AddedAttractionMark is false, so
                // the group should collapse.
                group.DataBindings.Add(new Binding("Expanded", new { AddedAttractionMark = false }, "AddedAttractionMark", true));
                layout.Root = new LayoutControlGroup();
                layout.Root.Items.Add(group);

                // The binding is applied only once a BindingContext is assigned, so this step must
                // come before the visibility check.
                layout.BindingContext = new BindingContext();

                Assert.False(edit.Visible);
            }
        }
    }
}
