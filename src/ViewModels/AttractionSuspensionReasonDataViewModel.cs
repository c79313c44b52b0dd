/*
 * Supplies the toolbar commands for the grid of suspension reasons by overriding the base data
 * view model's three factories for add, delete and edit. Each factory wraps the given action in a
 * MyCommand with Current.IsMain as its second argument. It attaches a 32-pixel large glyph and a
 * 16-pixel small glyph, both loaded through BarIconHelper. The withCaption flag only decides
 * whether the base class caption text is attached; the action and icons are the same either way.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    internal class AttractionSuspensionReasonDataViewModel : AbstractDataViewModel<AttractionSuspensionReason, AttractionSuspensionReasonDAO, IDataView<AttractionSuspensionReason>>
    {
        public AttractionSuspensionReasonDataViewModel(DataFormExecuteType executeType, IDataView<AttractionSuspensionReason> view)
            : base(executeType, view)
        {
        }

        protected override MyCommand CreateAddCommand(Action action, bool withCaption)
        {
            // The two branches differ only in Caption; with withCaption false the command shows
            // its icons alone.
            if (withCaption)
            {
                return new MyCommand(action, Current.IsMain)
                {
                    Caption = AddCaption,
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
                };
            }

            return new MyCommand(action, Current.IsMain)
            {
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
            };
        }

        /// <summary>
        /// Built like the add command, but with the delete2 icon pair and DeleteCaption.
        /// </summary>
        protected override MyCommand CreateDeleteCommand(Action action, bool withCaption)
        {
            if (withCaption)
            {
                return new MyCommand(action, Current.IsMain)
                {
                    Caption = DeleteCaption,
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png")
                };
            }

            return new MyCommand(action, Current.IsMain)
            {
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png")
            };
        }

        /// <summary>
        /// The edit command uses the replace2 icon pair, not a separate edit icon, and takes
        /// EditCaption when withCaption is true.
        /// </summary>
        protected override MyCommand CreateEditCommand(Action action, bool withCaption)
        {
            if (withCaption)
            {
                return new MyCommand(action, Current.IsMain)
                {
                    Caption = EditCaption,
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png")
                };
            }

            return new MyCommand(action, Current.IsMain)
            {
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png")
            };
        }
    }
}
