/*
 * Lists the temporary attraction registrations of one person and drives four tab view models, a
 * toolbar and several edit forms from that list. Rows come from Client.GetTempRegistration for the
 * person's Number and the archive flag. Each change of the current row pushes SelectedItem into
 * every tab and re-evaluates toolbar visibility. The tabs and the forms call back into
 * RefreshCollection after saving, so the grid is rebuilt. Editing is allowed only outside the
 * archive and when the selected row's person name and address match the current person, as tested
 * by IsSameVersion.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
  public class AttractionTempRegistrationOperationDataViewModel :
    AbstractOperationDataViewModel<AttractionView, AttractionViewDAO, IAttractionDataView>
  {
    /// <summary>
    /// Person whose registrations are listed; its Number must be set before a refresh, and its Id
    /// is used for the guard-control checks.
    /// </summary>
    private PersonView _currentPerson;
    private bool _isArchive;
    /// <summary>
    /// When true, changing the current row no longer reloads the tabs; toolbar visibility and
    /// IsSameVersion are still updated.
    /// </summary>
    private bool _isNotLoadInformation;
    /// <summary>
    /// Toolbar group holding the registration, renewal and deregistration commands; it is created
    /// once in the constructor and its contents are rebuilt by CreateToolBar.
    /// </summary>
    private MyGroupCommand OperationGroupCommand;

    /// <summary>
    /// Вкладка приостановок
    /// </summary>
    public AttractionTempSuspensionDataViewModel AttractionTempSuspensionDataModel { get; private set; }
    /// <summary>
    /// Вкладка операций
    /// </summary>
    public TempOperationDataViewModel TempOperationDataModel { get; private set; }
    /// <summary>
    /// Вкладка освидетельствований
    /// </summary>
    public TempExaminationDataViewModel TempExaminationDataModel { get; private set; }
    /// <summary>
    /// Вкладка технического обслуживания
    /// </summary>
    public TempAttractionTechnicalCheckupDataViewModel TempAttractionTechnicalCheckupDataModel { get; private set; }

    public PersonView Person
    {
      get { return _currentPerson; }
    }

    /// <summary>
    /// Switching between current and archived records first re-applies toolbar visibility and then
    /// reloads the list with no row to restore.
    /// </summary>
    public bool IsArchive
    {
      get { return _isArchive; }
      set
      {
        _isArchive = value;
        ChangeToolbarVisibility();
        // Обновить содержимое
        RefreshCollection();
      }
    }

    /// <summary>
    /// True only when a row is selected and it was registered under the current person's exact name
    /// and address. For example, a row whose PersonAddress differs from the person's present
    /// address gives false, which hides deregistration and makes every tab read-only.
    /// </summary>
    public bool IsSameVersion
    {
      get { return SelectedItem != null && _currentPerson.Name == SelectedItem.PersonName && _currentPerson.Address == SelectedItem.PersonAddress; }
    }

    public bool IsNotLoadInformation
    {
      get { return _isNotLoadInformation; }
      set
      {
        _isNotLoadInformation = value;
        OnPropertyChanged(() => IsNotLoadInformation);
      }
    }


    /// <summary>
    /// Tabs are built after _currentPerson is set, and each one reloads this list with the current
    /// row whenever it raises RefreshParent. The final RefreshCollection runs once everything is
    /// wired, so the first current-row change reaches all four tabs.
    /// </summary>
    public AttractionTempRegistrationOperationDataViewModel(IAttractionDataView view, PersonView currentPerson)
      : base(view, currentPerson)
    {
      OperationGroupCommand = new MyGroupCommand
        {
          Caption = "Операции",
          LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"),
          SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png")
        };

      // Установка сортировки по умолчанию
      DataCollection.SortDescriptions.Add(
        new SortDescription(GetPropertyName<string>(x => x.IssuedDrat), ListSortDirection.Ascending));

      // Until this assignment RefreshCollection does nothing, because it checks _currentPerson for
      // null.
      _currentPerson = currentPerson;
      // Инициализация вкладки приостановок
      AttractionTempSuspensionDataModel = new AttractionTempSuspensionDataViewModel(_view);
      AttractionTempSuspensionDataModel.RefreshParent += delegate { RefreshCollection(SelectedItem); };
      // Инициализация вкладки операций
      TempOperationDataModel = new TempOperationDataViewModel(_view, currentPerson);
      TempOperationDataModel.RefreshParent += delegate { RefreshCollection(SelectedItem); };
      // Инициализация вкладки освидетельствований
      TempExaminationDataModel = new TempExaminationDataViewModel(_view);
      TempExaminationDataModel.RefreshParent += delegate { RefreshCollection(SelectedItem); };
      // Инициализация вкладки технического обслуживания
      TempAttractionTechnicalCheckupDataModel = new TempAttractionTechnicalCheckupDataViewModel(_view);
      TempAttractionTechnicalCheckupDataModel.RefreshParent += delegate { RefreshCollection(SelectedItem); };


      RefreshCollection();
    }


    /// <summary>
    /// Rebuilds the rows and then brings the tabs in line with the resulting current row. item is
    /// handed to CollectionHelper.Refresh with the new rows; callers pass SelectedItem after a tab
    /// or an edit saves, and null after a new operation is created.
    /// </summary>
    protected override void RefreshCollection(AttractionView item)
    {
      if (_currentPerson != null)
      {
        // The handler is detached while the rows are replaced so the tabs are not reloaded for
        // each intermediate current-row change; it is reattached and called once by hand
        // afterwards.
        DataCollection.CurrentChanged -= DataCollection_CurrentChanged;
        // GetTempRegistration needs the person's number; a person without one fails this assertion
        // before any query is made.
        Trace.Assert(_currentPerson.Number.HasValue);
        // The rows are built from the records as stored, with what the tabs and forms saved.
        _context.ClearTracking();
        CollectionHelper.Refresh(DataCollection, Client.GetTempRegistration(_currentPerson.Number.Value, _isArchive), item);
        DataCollection.CurrentChanged += DataCollection_CurrentChanged;
        DataCollection_CurrentChanged(DataCollection, null);
      }
    }

    /// <summary>
    /// The null checks on the tabs let this run even before the constructor has created all of
    /// them.
    /// </summary>
    private void DataCollection_CurrentChanged(object sender, EventArgs e)
    {
      if (!IsNotLoadInformation)
      {
        if (TempOperationDataModel != null) TempOperationDataModel.AttractionView = SelectedItem;
        if (AttractionTempSuspensionDataModel != null) AttractionTempSuspensionDataModel.AttractionView = SelectedItem;
        if (TempAttractionTechnicalCheckupDataModel != null)
          TempAttractionTechnicalCheckupDataModel.AttractionView = SelectedItem;
        if (TempExaminationDataModel != null) TempExaminationDataModel.AttractionView = SelectedItem;
      }
      ChangeToolbarVisibility();
      OnPropertyChanged(() => IsSameVersion);
    }

    #region Commands

    private MyParentCommand _attractionTempRegistrationOperationCommand;

    /// <summary>
    /// Commands are created on first access and cached, so CreateToolBar and
    /// ChangeToolbarVisibility work on the same instances. Each one is enabled by the result of
    /// UserHasRights("IN") at the time it is created.
    /// </summary>
    private MyParentCommand AttractionTempRegistrationOperationCommand
    {
      get
      {
        return _attractionTempRegistrationOperationCommand ??
               (_attractionTempRegistrationOperationCommand =
                new MyParentCommand(MyParentCommandType.View, AttractionTempRegistrationOperation, UserHasRights("IN"))
                  {
                    Caption = "Временная регистрация аттракциона"
                  });
      }
    }

    private MyParentCommand _attractionRenewalRegistrationOperationCommand;

    private MyParentCommand AttractionRenewalRegistrationOperationCommand
    {
      get
      {
        return _attractionRenewalRegistrationOperationCommand ??
               (_attractionRenewalRegistrationOperationCommand =
                new MyParentCommand(MyParentCommandType.View, AttractionRenewalRegistrationOperation, UserHasRights("IN"))
                  {
                    Caption = "Возобновление регистрации аттракциона"
                  });
      }
    }

    private MyParentCommand _attractionDeregistrationOperationCommand;

    private MyParentCommand AttractionDeregistrationOperationCommand
    {
      get
      {
        return _attractionDeregistrationOperationCommand ??
               (_attractionDeregistrationOperationCommand =
                new MyParentCommand(MyParentCommandType.View, AttractionDeregistrationOperation, UserHasRights("IN"))
                  {
                    Caption = "Снятие с учёта аттракциона"
                  });
      }
    }

    private MyCommand _editOperationCommand;

    /// <summary>
    /// Stored as MyCommand but built as a MyParentCommand, with the same rights check as the
    /// operation commands.
    /// </summary>
    private MyCommand EditOperationCommand
    {
      get
      {
        return _editOperationCommand ??
               (_editOperationCommand =
                new MyParentCommand(MyParentCommandType.View, EditOperation, UserHasRights("IN"))
                  {
                    Caption = "Редактировать аттракцион",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png")
                  });
      }
    }


    /// <summary>
    /// Unlike the others, this command is not cached: each read builds a new, always enabled
    /// instance, and ChangeToolbarVisibility never hides it.
    /// </summary>
    private MyCommand AttractionInfoCommand
    {
      get
      {
        return new MyCommand(OpenAttractionInfo, true)
          {
            Caption = "Карточка аттракциона",
            LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/text_rich.png"),
            SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/text_rich.png")
          };
      }
    }
    #endregion

    /// <summary>
    /// Редактирование операции
    /// </summary>
    private void EditOperation()
    {
      if (SelectedItem != null)
      {
        // Grid заполняется выполняющейся операцией)
        TempOperationDataModel.AttractionView = SelectedItem;
        // Setting AttractionView reloads the operations tab for the row, and the count then
        // decides the path. One operation is edited here, several send the user to that tab, and
        // none does nothing.
        if (TempOperationDataModel.DataCollection.Count == 1)
        {
          Operation item = (Operation)TempOperationDataModel.DataCollection.GetItemAt(0);
          // CheckCanEdit can stop the edit before the archive and version checks run.
          if (!CheckCanEdit(item)) return;
          // Проверка на возможность редактирования аттракциона относительно его операций
          if (!IsArchive && IsSameVersion)
          {
            // Only an AttractionOperation with OperationType_Id 94, the type passed when a
            // temporary registration is created, has an edit form here; any other operation throws
            // NotSupportedException. In the archive or for a different person version, nothing
            // happens.
            if (item is AttractionOperation && ((AttractionOperation)item).OperationType_Id == 94)
            {
              _view.AttractionRegistrationOperationEditForm.Execute(ExecuteType.Edit,
                                                                    (item as AttractionOperation),
                                                                    editedOperation => RefreshCollection(SelectedItem));
            }
            else
              throw new NotSupportedException(String.Format(
                "Выбранный тип операции над аттракционами не поддерживается: {0}", item.GetType().Name));
          }
        }
        else if (TempOperationDataModel.DataCollection.Count > 1)
        {
          _view.ShowMessage("Было найдено несколько операций по выбранному аттракциону. Для работы с ними используйте форму операций, которая будет открыта.", "Внимание", MessageBoxButton.OK, MessageBoxImage.Asterisk);
          // Switches the view to tab index 1 so the user can pick one of the operations there.
          _view.SelectedTempTabIndex = 1;
        }
      }
      else
      {
        _view.ShowMessage("Аттракцион не выбран.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
      }
    }

    private void AttractionTempRegistrationOperation()
    {
      // A new registration needs the person to pass CheckPersonViolations and not be under guard
      // control. The form is opened with no attraction and operation type 94, and the list is
      // reloaded without a row to restore once it reports back.
      if (CheckPersonViolations() && !CheckGuardControlByPerson(_currentPerson.Id))
      {
        _view.AttractionRegistrationOperationEditForm.Execute(ExecuteType.Create, null,
                                                              item => RefreshCollection(null),
                                                              _currentPerson, null, 94L);
      }
    }

    private void AttractionDeregistrationOperation()
    {
      if (SelectedItem != null)
      {
        // Guard control on the person blocks deregistration silently, before the constraint check.
        if (CheckGuardControlByPerson(_currentPerson.Id)) return;

        // msg collects the reason for refusal; a non-null value is shown after the fixed prefix
        // and stops the operation.
        string msg = null;

        if (SelectedItem.IsInConstraint.Value)
          msg = "На аттракцион наложено ограничение.";

        if (msg != null)
        {
          _view.ShowMessage("Снятие с учёта запрещено. " + msg, MessageBoxButton.OK, MessageBoxImage.Exclamation);
          return;
        }

        // The deregistration form gets the person and the attraction id of the selected row.
        _view.AttractionDeregistrationOperationEditForm.Execute(ExecuteType.Create, null,
                                                          item => RefreshCollection(null),
                                                          _currentPerson, SelectedItem.Attraction_Id);
      }
    }

    private void AttractionRenewalRegistrationOperation()
    {
      if (SelectedItem != null)
      {
        // Renewal applies only to a suspended registration; an unsuspended row stops here with a
        // notice.
        if (!SelectedItem.IsSuspended.Value)
        {
          _view.ShowMessage("Регистрация аттракциона не приостановлена", "Внимание", MessageBoxButton.OK,
                          MessageBoxImage.Asterisk);
          return;
        }
      }

      if (SelectedItem != null)
      {
        AttractionSuspensionDAO suspensionDAO = GetDAO<AttractionSuspensionDAO>();

        // The suspension is looked up before the person checks; when none exists for the
        // attraction, null is passed as its id.
        var suspension = suspensionDAO.GetByAttractionId(SelectedItem.Attraction_Id.Value);

        if (CheckPersonViolations() && !CheckGuardControlByPerson(_currentPerson.Id))
        {
          // Renewal reuses the registration form with operation type 95, the stored operation of
          // the selected row and the suspension id.
          _view.AttractionRegistrationOperationEditForm.Execute(ExecuteType.Create, null,
                                                              item => RefreshCollection(null),
                                                              _currentPerson, GetDAO<AttractionOperationDAO>().GetById(SelectedItem.Id), 95L, (suspension == null ? null : (long?) suspension.Id));
        }
      }
      
    }

    /// <summary>
    /// перегрузка открытия формы из реестра
    /// </summary>
    protected override void Show()
    {
      // Opening is allowed for rows of the user's own inspectorate, or for any row when
      // Current.InspectorateCode is 0.
      if ((SelectedItem != null && SelectedItem.Inspectorate_Id == Current.Inspectorate_Id) ||
          Current.InspectorateCode == 0)
      {
        // Grid заполняется выполняющейся операцией)
        TempOperationDataModel.AttractionView = SelectedItem;
        if (TempOperationDataModel.DataCollection.Count == 1)
        {
          // With exactly one operation, the registration form opens read-only on the operation
          // loaded by the row's Id.
          _view.AttractionRegistrationOperationEditForm.Execute(ExecuteType.View, GetDAO<AttractionOperationDAO>().GetById(SelectedItem.Id), item => RefreshCollection(null));
        }
        else if (TempOperationDataModel.DataCollection.Count > 1)
        {
          _view.ShowMessage("Было найдено несколько операций по выбранному аттракциону. Для работы с ними используйте форму операций, которая будет открыта.", "Внимание", MessageBoxButton.OK, MessageBoxImage.Asterisk);
          _view.SelectedTempTabIndex = 1;
        }
      }
      else
        _view.ShowMessage("Открытие операций других инспекций запрещено.", MessageBoxButton.OK, MessageBoxImage.Exclamation); 
    }

    private void OpenAttractionInfo()
    {
      if (SelectedItem != null)
      {
        _view.AttractionInfo.Execute(ExecuteType.View, new AttractionView(){Attraction_Id = SelectedItem.Attraction_Id}, null);
      }
    }

    #region ToolBar

    /// <summary>
    /// Archive mode hides the whole operation group. Deregistration and tab editing also require
    /// IsSameVersion, so rows of an older person version stay read-only.
    /// </summary>
    protected override void ChangeToolbarVisibility()
    {
      AttractionTempRegistrationOperationCommand.IsVisible = !_isArchive;
      AttractionDeregistrationOperationCommand.IsVisible = !_isArchive && IsSameVersion;
      AttractionRenewalRegistrationOperationCommand.IsVisible = !_isArchive;
      OperationGroupCommand.IsVisible = !_isArchive;

      if (AttractionTempSuspensionDataModel != null) AttractionTempSuspensionDataModel.IsEditing = !_isArchive && IsSameVersion; // Пока набор фиксированный
      if (TempOperationDataModel != null) TempOperationDataModel.IsEditing = !_isArchive && IsSameVersion;
      if (TempExaminationDataModel != null) TempExaminationDataModel.IsEditing = !_isArchive && IsSameVersion;
      if (TempAttractionTechnicalCheckupDataModel != null) TempAttractionTechnicalCheckupDataModel.IsEditing = !_isArchive && IsSameVersion;

      OnToolbarCreated();
    }
    
    /// <summary>
    /// Clearing Bars and the group's Commands first lets this run repeatedly without duplicating
    /// entries; because the commands are cached, the same instances are re-added each time.
    /// </summary>
    protected override void CreateToolBar()
    {
      var bar = new BarModel();
      Bars.Clear();
      Bars.Add(bar);

      OperationGroupCommand.Commands.Clear();
      bar.Commands.Add(OperationGroupCommand);

      OperationGroupCommand.Commands.Add(AttractionTempRegistrationOperationCommand);
      OperationGroupCommand.Commands.Add(AttractionRenewalRegistrationOperationCommand);
      OperationGroupCommand.Commands.Add(AttractionDeregistrationOperationCommand);
      bar.Commands.Add(EditOperationCommand);
      bar.Commands.Add(ShowCommand);
      bar.Commands.Add(RefreshCommand);
      bar.Commands.Add(AttractionInfoCommand);

      // Visibility is applied last, after the cached commands are in the bar.
      ChangeToolbarVisibility();
    }

    #endregion
  }
}
