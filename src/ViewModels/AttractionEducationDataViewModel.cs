/*
 * Lists the education records of one AttractionPersonal, sorted by EndDate ascending. In read mode
 * the constructor turns editing off before the toolbar is built, so only Show and Refresh appear
 * there. CurrentPerson is passed to the edit form through EditFormProperties, and
 * AttractionEducationEditViewModel reads it back as properties[0] when creating a record.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using ExecuteType = IS.DaldeNia.Platform.Core.Data.Enum.ExecuteType;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionEducationDataViewModel : AbstractDataViewModel<AttractionEducation, AttractionEducationDAO, IDataView<AttractionEducation>>
    {
        private AttractionPersonal _currentPerson;

        public AttractionEducationDataViewModel(IDataView<AttractionEducation> view, AttractionPersonal currentPerson, ExecuteType executeType)
            : base(view)
        {
            // This must run before CreateToolBar, because IsEditing decides which commands are
            // added.
            if (executeType == ExecuteType.Read)
            {
                IsEditing = false;
            }

            // The sort is keyed by the property name taken from the expression, so renaming
            // EndDate keeps it in step.
            DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName(x => x.EndDate), ListSortDirection.Ascending));
            CurrentPerson = currentPerson;
            CreateToolBar();
            RefreshCollection();
        }

        protected override void RefreshCollection(AttractionEducation item)
        {
            // With no person set, the collection is left untouched rather than queried.
            if (CurrentPerson == null) return;

            // Records are always fetched by the person's Id, and the item argument is not used.
            CollectionHelper.Refresh(DataCollection, Client.GetAttractionEducationsByAttractionPersonId(CurrentPerson.Id), null);
        }

        public AttractionPersonal CurrentPerson
        {
            get
            {
                return _currentPerson;
            }

            set
            {
                _currentPerson = value;
            }
        }

        /// <summary>
        /// Order matters here, because the edit view model casts element 0 to AttractionPersonal.
        /// </summary>
        protected override object[] EditFormProperties
        {
            get
            {
                return new object[] { CurrentPerson };
            }
        }

        protected override void CreateToolBar()
        {
            Bars.Clear();
            var mainBar = new BarModel();
            if (IsEditing)
            {
                mainBar.Commands.Add(AddCommand);
                mainBar.Commands.Add(DeleteCommand);
                mainBar.Commands.Add(EditCommand);
            }
            mainBar.Commands.Add(ShowCommand);
            mainBar.Commands.Add(RefreshCommand);

            Bars.Add(mainBar); 
        }
    }
}
