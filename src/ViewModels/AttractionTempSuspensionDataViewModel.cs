/*
 * Lists the temporary suspensions of one attraction, newest suspension date first. Assigning
 * AttractionView reloads the list from AttractionSuspensionDAO for that attraction's id, or
 * empties it when the value is null. Switching IsEditing rebuilds the toolbar, so add, delete and
 * edit are offered only while editing, and show and refresh always. Add is refused with a warning
 * when the attraction is already suspended. Delete commits at once and then notifies the parent.
 */
using System;

using IS.DaldeNia.Core.Data;
using System.ComponentModel;
using IS.DaldeNia.UI.Common.ViewModels;
using System.Linq.Expressions;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.DAL.Attraction;
using System.Windows;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionTempSuspensionDataViewModel :
		AbstractDataViewModel<AttractionSuspension, AttractionSuspensionDAO, IAttractionDataView>
	{
        private AttractionView _attractionView;

        public AttractionTempSuspensionDataViewModel(IAttractionDataView view)
            : base(view)
		{
            DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName(x => x.DateSuspension), ListSortDirection.Descending));
        }

        protected override object[] EditFormProperties
        {
            // The edit form gets the current attraction's id as its extra argument, so an
            // attraction must be assigned before a form is opened.
            get { return new object[] { _attractionView.Attraction_Id }; }
        }

        public AttractionView AttractionView 
        {
            set 
            {
                // Only a different value triggers a database reload; assigning the same value
                // again leaves the list as it is.
                if (_attractionView != value)
                {
                    _attractionView = value;
                    RefreshCollection();
                }
            }
        }

        public override bool IsEditing
        {
            get { return _isEditing; }
            set
            {
                if (value != _isEditing)
                {
                    _isEditing = value;

                    // The toolbar is rebuilt before the change notification, so listeners see bars
                    // that already match the new mode.
                    Bars.Clear();
                    CreateToolBar();

                    OnPropertyChanged(() => IsEditing);
                }
            }
        }

        protected override void Add()
        {
            if (_attractionView != null)
            {
                // An attraction whose IsSuspended flag is set gets an information box instead of a
                // new suspension form.
                if (_attractionView.IsSuspended.Value)
                {
                    _view.ShowMessage("Регистрация аттракциона уже приостановлена!", 
                        "Внимание", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
            }

            // With no attraction assigned, Add does nothing.
            if (_attractionView != null) base.Add();
        }

        protected override void Delete()
        {
            try
            {
                // Deletion by id is committed immediately, and any exception is shown as a message
                // box. The parent is notified whether or not the delete succeeded.
                Client.DeleteAndCommit(SelectedItem.Id);
                RefreshCollection();
            }
            catch (Exception exc) { _view.ShowMessage(exc.Message, MessageBoxButton.OK, MessageBoxImage.Exclamation); }

            OnRefreshParent();
        }

        protected override void RefreshCollection(AttractionSuspension item)
        {
            // Reloads every suspension of the attraction and passes item through to
            // CollectionHelper.Refresh; with no attraction the list is emptied.
            if (_attractionView != null)
                CollectionHelper.Refresh(DataCollection, GetDAO<AttractionSuspensionDAO>().Get(_attractionView.Attraction_Id.Value), item);
            else DataCollection.Clear();
        }

        protected override void CreateToolBar()
        {
            Bars.Clear();

            var bar = new BarModel();
            Bars.Add(bar);

            if (IsEditing)
            {
                bar.Commands.Add(AddCommand);
                bar.Commands.Add(DeleteCommand);
                bar.Commands.Add(EditCommand);
            }

            bar.Commands.Add(ShowCommand);
            bar.Commands.Add(RefreshCommand);

            ChangeToolbarVisibility();
        }

        protected override void ChangeToolbarVisibility()
        {
            base.ChangeToolbarVisibility();

            // Add visibility follows IsEditing after the base visibility rules are applied, and
            // OnToolbarCreated is raised last.
            AddCommand.IsVisible = IsEditing;

            OnToolbarCreated();
        }
    }
}
