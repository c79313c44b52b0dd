/*
 * Lists and manages one person's checkup records from another inspectorate, built on a generic
 * operation data view model. The constructor sets a newest-first date sort, stores the person and
 * loads the list, and each later reload fetches rows by that person's number. Show, Edit and
 * Delete first reload the selected row's full entity by Id through the DAO. Edits and deletes then
 * reload the list.
 */
namespace IS.DaldeNia.UI.Attraction.ViewModels
{
	using System;
	using System.ComponentModel;
	using System.Linq.Expressions;
	using IS.DaldeNia.Core.Data;
	using IS.DaldeNia.DAL.Attraction;
	using IS.DaldeNia.Platform.Core.Data;
	using IS.DaldeNia.Platform.Core.Data.Enum;
	using IS.DaldeNia.UI.Common.ViewModels;
	using IS.DaldeNia.UI.Common.ViewModels.Controls;

	public class AttractionCheckupOtherInspectorateDataViewModel : AbstractOperationDataViewModel<AttractionCheckupOtherInspectorateView, AttractionCheckupOtherInspectorate, AttractionCheckupOtherInspectorateViewDAO, IDataView<AttractionCheckupOtherInspectorate>>
	{
		private PersonView _currentPerson;

		public AttractionCheckupOtherInspectorateDataViewModel(IDataView<AttractionCheckupOtherInspectorate> view, PersonView currentPerson)
			: base(view, currentPerson)
		{
			// The sort is added before the first load. CurrentPerson must be set before
			// RefreshCollection, which loads nothing while it is null.
			base.DataCollection.SortDescriptions.Add(new SortDescription(base.GetPropertyName<DateTime>(x => x.CheckupDate), ListSortDirection.Descending));
			this.CurrentPerson = currentPerson;
			base.RefreshCollection();
		}

		public PersonView CurrentPerson
		{
			get
			{
				return this._currentPerson;
			}
			set
			{
				this._currentPerson = value;
			}
		}

		/// <summary>
		/// The current person is the only extra argument handed to the edit form.
		/// </summary>
		protected override object[] EditFormProperties
		{
			get
			{
				return new object[]
				{
					this.CurrentPerson
				};
			}
		}

		/// <summary>
		/// The given item is ignored and the whole list is reloaded.
		/// </summary>
		protected override void RefreshCollectionById(DomainObject item)
		{
			this.RefreshCollection(null);
		}

		protected override void RefreshCollection(AttractionCheckupOtherInspectorateView item)
		{
			// With no person, the collection is left unchanged. Number must have a value here.
			if (this.CurrentPerson != null)
			{
				CollectionHelper.Refresh(base.DataCollection, base.Client.Get(this.CurrentPerson.Number.Value), null);
			}
		}

		protected override void Show()
		{
			if (base.SelectedItem != null)
			{
				// The list holds view rows, so the full entity is fetched by Id before the form
				// opens.
				this._view.EditForm.Execute(ExecuteType.Show, base.GetDAO<AttractionCheckupOtherInspectorateDAO>().GetById(base.SelectedItem.Id), null, null);
			}
		}

		protected override void Delete()
		{
			if (base.SelectedItem != null && base.CheckCanDeletePaymentDocument())
			{
				base.GetDAO<AttractionCheckupOtherInspectorateDAO>().DeleteAttractionCheckupOtherInspectorateOperation(base.GetDAO<AttractionCheckupOtherInspectorateDAO>().GetById(base.SelectedItem.Id));
				this.RefreshCollection(null);
			}
		}

		protected override void Edit()
		{
			// Editing is refused when the guard-control check returns true for the current
			// person's Id.
			if (base.SelectedItem != null && !base.CheckGuardControlByPerson(this._currentPerson.Id))
			{
				this._view.EditForm.Execute(ExecuteType.Edit, base.GetDAO<AttractionCheckupOtherInspectorateDAO>().GetById(base.SelectedItem.Id), delegate(AttractionCheckupOtherInspectorate item)
				{
					this.RefreshCollection(null);
				}, null);
			}
		}

		protected override void CreateToolBar()
		{
			base.Bars.Clear();
			base.Bars.Clear();
			// One bar holding five commands, shown in the order they are added.
			BarModel barModel = new BarModel();
			barModel.Commands.Add(base.AddCommand);
			barModel.Commands.Add(base.DeleteCommand);
			barModel.Commands.Add(base.EditCommand);
			barModel.Commands.Add(base.ShowCommand);
			barModel.Commands.Add(base.RefreshCommand);
			base.Bars.Add(barModel);
		}
	}
}
