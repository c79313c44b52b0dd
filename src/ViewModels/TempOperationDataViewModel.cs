/*
 * Lists the operations recorded for one attraction, oldest operation date first. Assigning
 * AttractionView reloads them through AttractionOperationDAO.GetAttractionOperations, or clears
 * the list when the value is null. Edit, Show and Delete branch on the runtime type of the
 * selected item. For an AttractionOperation they also branch on its OperationType_Id: 1 takes the
 * registration path, and Delete sends 95 to the renewal path and other values to the change path.
 * Deregistration operations use their own form and DAO. Outside editing mode, only deregistration
 * operations can be edited or deleted; any other operation gets an archive refusal. The delete and
 * edit commands are enabled by the user's "DL" and "UP" rights on the table mapped to
 * AttractionOperation.
 */
using System;
using System.ComponentModel;

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.Core.Data;
using System.Linq.Expressions;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.Platform.DAL.Common;
using System.Windows;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class TempOperationDataViewModel :
		AbstractOperationDataViewModel<Operation, OperationDAO, IAttractionDataView>
	{
		private PersonView _personView;
		private AttractionView _attractionView;

		public TempOperationDataViewModel(IAttractionDataView view, PersonView personView)
			: base(view, personView)
		{
            _personView = personView;
            DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName(x => x.OperationDate), ListSortDirection.Ascending));
		}

		/// <summary>
		/// Rights are checked against the AttractionOperation table rather than the view model's
		/// Operation type. The caption is set only when withCaption is true; the icons are always
		/// set.
		/// </summary>
		protected override IS.DaldeNia.UI.Common.ViewModels.MyCommand CreateDeleteCommand(Action action, bool withCaption)
		{
			if (withCaption)
			{
				return new MyCommand(action, Current.UserHasRights(_context.GetTableName<AttractionOperation>(), "DL"))
				{
					Caption = DeleteCaption,
					LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"),
					SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png"),
				};
			}
			else
			{
				return new MyCommand(action, Current.UserHasRights(_context.GetTableName<AttractionOperation>(), "DL"))
				{
					LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"),
					SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png"),
				};
			}
		}

		/// <summary>
		/// Mirrors CreateDeleteCommand, but checks the "UP" right and uses the replace icons.
		/// </summary>
		protected override IS.DaldeNia.UI.Common.ViewModels.MyCommand CreateEditCommand(Action action, bool withCaption)
		{
			if (withCaption)
			{
				return new MyCommand(action, Current.UserHasRights(_context.GetTableName<AttractionOperation>(), "UP"))
				{
					Caption = EditCaption,
					LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"),
					SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png"),
				};
			}
			else
			{
				return new MyCommand(action, Current.UserHasRights(_context.GetTableName<AttractionOperation>(), "UP"))
				{
					LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"),
					SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png"),
				};
			}
		}

		public AttractionView AttractionView
		{
			set
			{
				if (_attractionView != value)
				{
					_attractionView = value;
					RefreshCollection();
				}
			}
		}

		protected override void RefreshCollection(Operation item)
		{
            if (_attractionView != null)
            {
                // No item is passed to CollectionHelper.Refresh. The view's Refresh afterwards
                // rebuilds it, so the ascending date sort is applied to the reloaded rows.
                CollectionHelper.Refresh(DataCollection, GetDAO<AttractionOperationDAO>().GetAttractionOperations(_attractionView.Attraction_Id.Value), null);
                DataCollection.Refresh();
            }
            else DataCollection.Clear();
		}

		protected override void CreateToolBar()
		{
			Bars.Clear();

			var bar = new BarModel();
			Bars.Add(bar);

			// No Add command is offered, and the same four commands appear whether or not editing
			// is on.
			bar.Commands.Add(DeleteCommand);
			bar.Commands.Add(EditCommand);
			bar.Commands.Add(ShowCommand);
			bar.Commands.Add(RefreshCommand);

			ChangeToolbarVisibility();
		}

		protected override void Edit()
		{
			if (SelectedItem != null)
			{
				// Uses the person id of the assigned attraction, so an attraction must be set. A
				// true result from the guard check cancels editing.
				if (CheckGuardControlByPerson(_attractionView.Person_Id.Value)) return;

				if (IsEditing)
				{
					// если не из архива
					if (SelectedItem is AttractionOperation
						&& GetDAO<AttractionOperationDAO>().GetById(SelectedItem.Id).OperationType_Id == 1L)
					{
						// For type 1 the operation type is read from a fresh database copy, but
						// the selected instance itself is handed to the form. Saving the form only
						// refreshes the parent.
						_view.AttractionRegistrationOperationEditForm.Execute
							(IS.DaldeNia.Platform.Core.Data.Enum.ExecuteType.Update,
							SelectedItem as AttractionOperation, (item) => OnRefreshParent());
					}
					else if (SelectedItem is AttractionDeregistrationOperation)
					{
						_view.AttractionDeregistrationOperationEditForm.Execute
							(IS.DaldeNia.Platform.Core.Data.Enum.ExecuteType.Update,
							SelectedItem as AttractionDeregistrationOperation, item => OnRefreshParent());
					}
					else if (SelectedItem is AttractionOperation)
					{
						// Other attraction operations are reloaded by id, and that fresh entity is
						// given to the registration form.
						_view.AttractionRegistrationOperationEditForm.Execute
							(IS.DaldeNia.Platform.Core.Data.Enum.ExecuteType.Update,
							GetDAO<AttractionOperationDAO>().GetById(SelectedItem.Id), item => OnRefreshParent());
					}
					else
					{
						// Any unrecognised item type stops the edit with a NotSupportedException
						// that names the runtime type.
						throw new NotSupportedException(string.Format("Выбранный тип операции над аттракционами не поддерживается: {0}", SelectedItem.GetType().Name));
					}

				}
				else
				{

					// In archive mode only deregistration operations open for update; everything
					// else gets a refusal message.
					if (SelectedItem is AttractionDeregistrationOperation)
					{
						_view.AttractionDeregistrationOperationEditForm.Execute
							(IS.DaldeNia.Platform.Core.Data.Enum.ExecuteType.Update,
							SelectedItem as AttractionDeregistrationOperation, item => OnRefreshParent());
					}
					else _view.ShowMessage("Редактирование этой операции из архива запрещено.",
						MessageBoxButton.OK, MessageBoxImage.Exclamation);
				}
			}
		}

		protected override void Show()
		{
			if (SelectedItem != null)
			{
				// Uses the same dispatch as Edit in read-only Show mode. Only the branch for other
				// attraction operations passes a callback that refreshes the parent.
				if (SelectedItem is AttractionOperation
					&& GetDAO<AttractionOperationDAO>().GetById(SelectedItem.Id).OperationType_Id == 1L)
				{
					_view.AttractionRegistrationOperationEditForm.Execute
						(IS.DaldeNia.Platform.Core.Data.Enum.ExecuteType.Show,
						SelectedItem as AttractionOperation, null);
				}
				else if (SelectedItem is AttractionDeregistrationOperation)
				{
					_view.AttractionDeregistrationOperationEditForm.Execute
						(IS.DaldeNia.Platform.Core.Data.Enum.ExecuteType.Show,
						SelectedItem as AttractionDeregistrationOperation, null);
				}
				else if (SelectedItem is AttractionOperation)
				{
					_view.AttractionRegistrationOperationEditForm.Execute
						(IS.DaldeNia.Platform.Core.Data.Enum.ExecuteType.Show,
						GetDAO<AttractionOperationDAO>().GetById(SelectedItem.Id), item => OnRefreshParent());
				}
				else
				{
					throw new NotSupportedException(string.Format("Выбранный тип операции над машинами не поддерживается: {0}", SelectedItem.GetType().Name));
				}
			}
		}

		// Delete operation
		protected override void Delete()
		{
			if (SelectedItem != null)
			{
				// Deletion goes ahead only if the payment-document check and then the
				// charge-reference check both pass.
				if (CheckCanDeletePaymentDocument())
				{
					// chargeId is never assigned, so CheckGISGMPChargeReference always receives
					// null here.
					long? chargeId = null;

					if (CheckGISGMPChargeReference(chargeId))
					{
						if (IsEditing)
						{
							// Unlike Edit and Show, Delete reads OperationType_Id from the
							// in-memory selected item instead of a database copy.
							if (SelectedItem is AttractionOperation
								&& (SelectedItem as AttractionOperation).OperationType_Id == 1L)
							{
								// Type 1 is removed through DeleteRegistrationOperation, using an
								// entity freshly loaded by id.
								GetDAO<AttractionOperationDAO>().
									DeleteRegistrationOperation(GetDAO<AttractionOperationDAO>().GetById(SelectedItem.Id));
								OnRefreshParent();
							}
							else if (SelectedItem is AttractionOperation
								&& (SelectedItem as AttractionOperation).OperationType_Id == 95L)
							{
								// Type 95 is removed through DeleteRenewalOperation, again on a
								// freshly loaded entity.
								GetDAO<AttractionOperationDAO>().
									DeleteRenewalOperation(GetDAO<AttractionOperationDAO>().GetById(SelectedItem.Id));
								OnRefreshParent();
							}
							else if (SelectedItem is AttractionOperation)
							{
								// Any other attraction operation type is removed through
								// DeleteChangeOperation.
								GetDAO<AttractionOperationDAO>().
									DeleteChangeOperation(GetDAO<AttractionOperationDAO>().GetById(SelectedItem.Id));
								OnRefreshParent();
							}
							else if (SelectedItem is AttractionDeregistrationOperation)
							{
								// Deregistration operations are reloaded by id through their own
								// DAO, then deleted and committed.
								GetDAO<AttractionDeregistrationOperationDAO>().
									DeleteAndCommit(GetDAO<AttractionDeregistrationOperationDAO>().GetById(SelectedItem.Id));
								OnRefreshParent();
							}
							else
							{
								throw new NotSupportedException(string.Format("Выбранный тип операции над машинами не поддерживается: {0}", SelectedItem.GetType().Name));
							}

						}
						else
						{
							if (SelectedItem is AttractionDeregistrationOperation)
							{
								// In archive mode the selected deregistration instance is deleted
								// as it stands, without reloading it first.
								GetDAO<AttractionDeregistrationOperationDAO>().DeleteAndCommit(SelectedItem as AttractionDeregistrationOperation);
								OnRefreshParent();
							}
							else _view.ShowMessage("Удаление этой операции из архива запрещено.",
								MessageBoxButton.OK, MessageBoxImage.Exclamation);
						}
					}
				}
			}
		}

	}
}
