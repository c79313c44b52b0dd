/*
 * Lists the certificates of one factory (CurrentFactory) and keeps a second list with the marks of
 * the selected certificate. The list reloads when OnlyActive changes or an edit form closes. Add,
 * edit and view open the certificate edit form with CurrentFactory passed in. Delete deactivates
 * the record instead of removing it. Nothing loads until a factory is set, and SetCurrentFactory
 * only stores the factory without reloading, so the caller decides when to refresh.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionCertificateDataViewModel : AbstractDataViewModel<AttractionCertificate, AttractionCertificateDAO, IDataView<AttractionCertificate>>
    {
        #region Конструктор
        public AttractionCertificateDataViewModel(IDataView<AttractionCertificate> view, AttractionOriginFactory currentFactory, DataFormExecuteType executeType, object[] properties) : base(executeType, view)
        {
            CurrentFactory = currentFactory;
            // The marks list starts empty and is refilled in place by SelectAttractionCertificate,
            // so bindings to this view object stay valid.
            AttractionMarkCollection = new RangeListCollectionView(new List<AttractionMark>()); 
            DataCollection.CurrentChanged += new EventHandler(SelectAttractionCertificate);
            // Set last so that any refresh its setter triggers already sees the factory given to
            // the constructor; with a null factory the RefreshCollection override loads nothing.
            OnlyActive = true;
        }
        #endregion
        #region Методы
        /// <summary>
        /// Loads only the active certificates of the given factory, ignoring CurrentFactory and
        /// OnlyActive, and keeps no selection because null is passed as the item.
        /// </summary>
        protected void RefreshCollectionActive(AttractionOriginFactory currentAttractionOriginFactory)
        {

            CollectionHelper.Refresh(DataCollection, Client.GetActiveCertificate(currentAttractionOriginFactory), null);

        }
        #region Панель
        protected override void CreateToolBar()
        {
            base.CreateToolBar();
            DeleteCommand.Caption = "Деактировать";
        }
        #endregion
        #region OnlyActive
        private bool _onlyActive;
        public bool OnlyActive
        {
            get { return _onlyActive; }
            // Every change, including setting the same value, notifies the view and reloads the
            // list.
            set { _onlyActive = value; OnPropertyChanged(() => OnlyActive); RefreshCollection(); }
        }
        #endregion

        #region SetCurrentFactory
        public void SetCurrentFactory(AttractionOriginFactory currentFactory)
        {
            CurrentFactory = currentFactory;
        }
        #endregion

        #region Добавить
        protected override void Add()
        {
            // Without a factory a new certificate would have no owner, so only a message is shown.
            if (CurrentFactory != null)
            {
                _view.EditForm.Execute(Platform.Core.Data.Enum.ExecuteType.Add, null, item =>
                {
                    RefreshCollectionById(item); //Добавлено обновление
                },CurrentFactory );
               
            }
            else
                System.Windows.MessageBox.Show("Не заданы данные завода изготовителя");
        }
        #endregion
        #region Редактирование
        protected override void Edit()
        {
            _view.EditForm.Execute(Platform.Core.Data.Enum.ExecuteType.Edit, SelectedItem, item =>
            {
                RefreshCollectionById(item);//Добавлено обновление
            },CurrentFactory);
          
        }
        #endregion

        #region Просмотр
        protected override void Show()
        {
            // ExecuteType.None opens the form read-only; the callback reloads the whole filtered
            // list with the returned item passed along.
            _view.EditForm.Execute(Platform.Core.Data.Enum.ExecuteType.None, SelectedItem, item =>
            {
                RefreshCollection(item);//Добавлено обновление
            },CurrentFactory );
        }
        #endregion

        #region Удалить
        protected override void Delete()
        {
            try
            {
                // Deactivation is committed at once. If it throws, the message is shown and the
                // list is not refreshed.
                Client.DeactivateAndCommit(SelectedItem.Id);
                RefreshCollection();
            }
            catch (Exception ex)
            {
                _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        protected override void AskAndDelete()
        {
            if (_view.ShowMessage("Вы уверены, что хотите деактивировать запись?", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                Delete();
        }
        #endregion

        #region SelectAttractionCertificate
        public void SelectAttractionCertificate(object sender, EventArgs e) //Добавлен обработчик выбора аттестата
        {
            if (SelectedItem != null)
            {
                // Marks are removed one at a time from the front until the view is empty, then
                // every mark of the certificate is added and committed together. When nothing is
                // selected the previous marks stay shown.
                while (AttractionMarkCollection.Count > 0)
                {
                    AttractionMarkCollection.RemoveAt(0);
                }
                foreach (var item in Client.AllAttractionMarksByCertificate(SelectedItem.Id))
                {
                    AttractionMarkCollection.AddNewItem(item);
                }
                AttractionMarkCollection.CommitNew();
            }
        }
        #endregion
        #endregion

        #region Свойства
        #region EditFormProperties
        protected override object[] EditFormProperties
        {
            get
            {
                // The edit form receives the factory as its only extra argument, which is how a
                // new certificate is tied to its factory.
                return new object[] { CurrentFactory };
            }
        }
        #endregion
        #region RefreshCollection
        //Метод рефреш, необходимо переопределить для того, чтобы, при необходимости, передавать статус и прочие параметры
        protected override void RefreshCollection(AttractionCertificate item)
        {
            if (CurrentFactory != null)
            {

                // With OnlyActive true only active certificates of the factory come back; the item
                // is passed along with the new data to the refresh helper.
                CollectionHelper.Refresh(DataCollection, Client.GetCertificateByFactory(CurrentFactory,OnlyActive), item);
            }
        }
        #endregion
        #region SelectedAttractionMark
        public RangeListCollectionView AttractionMarkCollection { get;
            private set; }
        #endregion
        #endregion

        #region Методы
        protected void RefreshAttractionMarkCollection(AttractionCertificate item)
        {
            if (CurrentFactory != null)
            {
                // Uses item.Id, so item must not be null whenever a factory is set.
                CollectionHelper.Refresh(AttractionMarkCollection, Client.AllAttractionMarksByCertificate(item.Id), item);
            }
        }

        public AttractionOriginFactory CurrentFactory;
        #endregion
    }
}
