/*
 * Lists the attraction personnel records of one person, sorted by name in ascending order. The
 * constructor stores the person and loads that person's records. EditFormProperties hands the
 * person to the edit form so that new records can be bound to it. The toolbar has one bar with
 * add, delete, edit, show and refresh commands.
 */
using System.ComponentModel;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionPersonalDataViewModel :
        AbstractOperationDataViewModel<AttractionPersonal, AttractionPersonalDAO, IDataView<AttractionPersonal>>
    {
        private PersonView _currentPerson;

        public AttractionPersonalDataViewModel(IDataView<AttractionPersonal> view, PersonView currentPerson)
            : base(view, currentPerson)
        {
            DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName((AttractionPersonal x) => x.Name), ListSortDirection.Ascending));
            // CurrentPerson must be set before the load, because RefreshCollection does nothing
            // while it is null.
            CurrentPerson = currentPerson;
            RefreshCollection();
        }

        public PersonView CurrentPerson
        {
            get { return _currentPerson; }
            set { _currentPerson = value; }
        }

        protected override void RefreshCollection(AttractionPersonal item)
        {
            // The item argument is ignored and null is passed to the helper; with no person the
            // collection is left as it is.
            if (CurrentPerson != null)
                CollectionHelper.Refresh(DataCollection, Client.GetAttractionPersonalByPersonId(CurrentPerson.Id), null);
        }


        protected override object[] EditFormProperties
        {
            // The position matters: on Create, AttractionPersonalEditViewModel reads properties[0]
            // as the PersonView.
            get { return new object[] { CurrentPerson };  }
        }

        protected override void CreateToolBar()
        {
            Bars.Clear();
            Bars.Clear();
            var bar = new Common.ViewModels.Controls.BarModel();
            bar.Commands.Add(AddCommand);
            bar.Commands.Add(DeleteCommand);
            bar.Commands.Add(EditCommand);
            bar.Commands.Add(ShowCommand);
            bar.Commands.Add(RefreshCommand);
            Bars.Add(bar);
        }
    }
}
