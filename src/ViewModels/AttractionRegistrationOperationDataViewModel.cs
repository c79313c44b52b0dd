/*
 * Backs a person's attraction tab: it lists that person's attractions and hosts nested list models
 * for the selected attraction's operations, checkups, constraints, examinations, suspensions,
 * technical checkups and insurance policies. When the current row changes,
 * DataCollection_CurrentChanged pushes it into each nested model's AttractionView setter, and that
 * setter reloads the model's own list. After a change, a nested model raises RefreshParent; the
 * outer model then reloads its list with the current row passed along, and the cycle repeats down
 * to the nested lists. Toolbar commands open edit forms for registration, change, renewal,
 * deregistration and portal statements, and print reports through a date-range dialog. Editing is
 * allowed only when IsArchive is false and IsSameVersion holds, and ChangeToolbarVisibility passes
 * that state to the nested list models as IsEditing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Data;
using IS.DaldeNia.BLL.Attraction;
using IS.DaldeNia.BLL.Common;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.Core.Configuration;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.Common.Views;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Attraction;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
	/// <summary>
	/// Rows are AttractionView records fetched by Client.Get with the person's Number and the
	/// archive flag. The row's Id is used as an AttractionOperation id: it goes to
	/// AttractionOperationDAO.GetById in Show, AttractionChangeOperation and
	/// AttractionRenewalRegistrationOperation, and to the examination query.
	/// </summary>
	public class AttractionRegistrationOperationDataViewModel : AbstractOperationDataViewModel<AttractionView, AttractionViewDAO, IAttractionDataView>
	{
		/// <summary>
		/// Person whose attractions are shown, assigned once in the constructor. RefreshCollection
		/// does nothing while it is null, and the print and operation methods read its Number and
		/// Id.
		/// </summary>
		private PersonView _currentPerson;
		/// <summary>
		/// Backing field for IsArchive. It is passed to Client.Get to choose which set of rows is
		/// loaded.
		/// </summary>
		private bool _isArchive;
		/// <summary>
		/// When true, IsSameVersion also requires the person's current name and address to match
		/// those stored on the selected row. When false, any selected row counts as the same
		/// version. The constructor sets it before the first load.
		/// </summary>
		private bool _isNotAllowRegOperation;
		
		/// <summary>
		/// Drop-down for the five operation commands. It is a field that lives across toolbar
		/// rebuilds, so CreateToolBar clears its Commands before refilling them.
		/// ChangeToolbarVisibility hides it in archive mode.
		/// </summary>
		private MyGroupCommand OperationGroupCommand = new MyGroupCommand
		                                               	{
		                                               		Caption = "",
		                                               		LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"),
		                                               		SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png")
		                                               	};
		
		/// <summary>
		/// Created once and cached. The instance CreateToolBar adds to the group is then the same
		/// one whose IsVisible ChangeToolbarVisibility sets later. If the getter built a new
		/// command on each call, the visibility change would reach a copy that is not on the
		/// toolbar. The command is gated by the result of UserHasRights("IN").
		/// </summary>
		private MyParentCommand AttractionRegistrationOperationCommand
		{
			get
			{
				return _attractionRegistrationOperationCommand ?? 
					(_attractionRegistrationOperationCommand = new MyParentCommand(MyParentCommandType.Command, AttractionRegistrationOperation, UserHasRights("IN"))
					                                           	{
					                                           		Caption = "Регистрация аттракциона"
					                                           	});
			}
		}
		
		private MyParentCommand _attractionRegistrationOperationCommand;
		
		/// <summary>
		/// Cached like the registration command. ChangeToolbarVisibility shows it only when
		/// IsArchive is false and IsSameVersion holds.
		/// </summary>
		private MyParentCommand AttractionDeregistrationOperationCommand
		{
			get
			{
				return _attractionDeregistrationOperationCommand ?? 
					(_attractionDeregistrationOperationCommand = new MyParentCommand(MyParentCommandType.Command, AttractionDeregistrationOperation, UserHasRights("IN"))
					                                             	{
					                                             		Caption = "Снятие с учёта аттракциона"
					                                             	});
			}
		}
		
		private MyParentCommand _attractionDeregistrationOperationCommand;
		
		/// <summary>
		/// Cached like the registration command, and hidden in archive mode.
		/// AttractionChangeOperation refuses to run for a suspended registration.
		/// </summary>
		private MyParentCommand AttractionChangeOperationCommand
		{
			get
			{
				return _attractionChangeOperationCommand ?? 
					(_attractionChangeOperationCommand = new MyParentCommand(MyParentCommandType.Command, AttractionChangeOperation, UserHasRights("IN"))
					                                     	{
					                                     		Caption = "Внесение изменений в регистрационные данные"
					                                     	});
			}
		}
		
		private MyParentCommand _attractionChangeOperationCommand;
		
		/// <summary>
		/// Cached command for renewal. AttractionRenewalRegistrationOperation shows a message and
		/// stops unless the selected registration is suspended.
		/// </summary>
		private MyParentCommand AttractionRenewalRegistrationOperationCommand
		{
			get
			{
				return _attractionRenewalRegistrationOperationCommand ?? 
					(_attractionRenewalRegistrationOperationCommand = new MyParentCommand(MyParentCommandType.Command, AttractionRenewalRegistrationOperation, UserHasRights("IN"))
					                                                  	{
					                                                  		Caption = "Возобновление регистрации аттракциона"
					                                                  	});
			}
		}
		
		private MyParentCommand _attractionRenewalRegistrationOperationCommand;
		
		/// <summary>
		/// Cached command that starts EpguStatementOperation. That method chooses between
		/// deregistration and registration according to the chosen statement.
		/// </summary>
		private MyParentCommand EpguStatementOperationCommand
		{
			get
			{
				return _epguStatementOperationCommand ?? 
					(_epguStatementOperationCommand = new MyParentCommand(MyParentCommandType.Command, EpguStatementOperation, UserHasRights("IN"))
					                                  	{
					                                  		Caption = "Обработка заявления с портала госуслуг"
					                                  	});
			}
		}
		
		private MyParentCommand _epguStatementOperationCommand;
		
		/// <summary>
		/// Colour legend group. Its entries have no action and only pair a row colour from Options
		/// with a caption.
		/// </summary>
		private MyGroupCommand ColorGroupCommand = new MyGroupCommand
		                                           	{
		                                           		Caption = "",
		                                           		LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png"),
		                                           		SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png")
		                                           	};
		
		/// <summary>
		/// Legend entry built fresh on each get. No action is attached, and CreateToolBar reads it
		/// only once per rebuild, so it is not cached.
		/// </summary>
		private MyParentCommand DarkGrayColorCommand
		{
			get
			{
				return new MyParentCommand(MyParentCommandType.Color,
					null, Options.HasNoCheckupColor)
				       	{
				       		Caption = "- Недействующее техническое освидетельствование"
				       	};
			}
		}
		
		/// <summary>
		/// Legend entry for the colour Options.StealingColor. As with the dark gray entry, no
		/// action runs when it is chosen.
		/// </summary>
		private MyParentCommand RedColorCommand
		{
			get
			{
				return new MyParentCommand(MyParentCommandType.Color,
					null, Options.StealingColor)
				       	{
				       		Caption = "- Регистрация приостановлена"
				       	};
			}
		}
		
		/// <summary>
		/// Declared as MyCommand but filled with a MyParentCommand by the getter below.
		/// </summary>
		private MyCommand _editOperationCommand;
		
		/// <summary>
		/// Icon-only toolbar button that runs EditOperation. It is cached and gated by
		/// UserHasRights("IN").
		/// </summary>
		private MyCommand EditOperationCommand
		{
			get
			{
				return _editOperationCommand ?? (_editOperationCommand = new MyParentCommand(MyParentCommandType.Command, EditOperation, UserHasRights("IN"))
				                                                         	{
				                                                         		Caption = "",
				                                                         		LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"),
				                                                         		SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png")
				                                                         	});
			}
		}
		
		/// <summary>
		/// Print drop-down. Like OperationGroupCommand, it is a field whose Commands CreateToolBar
		/// clears before refilling, so rebuilding the toolbar does not duplicate its entries.
		/// </summary>
		private MyGroupCommand PrintGroupCommand = new MyGroupCommand
		                                           	{
		                                           		Caption = "Печать",
		                                           		LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
		                                           		SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
		                                           	};
		
		/// <summary>
		/// Built fresh on each get. No rights check is passed for print commands.
		/// </summary>
		private MyParentCommand PrintActReviseCommand
		{
			get
			{
				return new MyParentCommand(MyParentCommandType.Command, printActRevise)
				       	{
				       		Caption = "Печать акт сверки номерных агрегатов"
				       	};
			}
		}
		
		/// <summary>
		/// Prints the blank act template. Unlike the filled act, it needs no selected row.
		/// </summary>
		private MyParentCommand PrintActReviseEmptyCommand
		{
			get
			{
				return new MyParentCommand(MyParentCommandType.Command, printActReviseEmpty)
				       	{
				       		Caption = "Печать акт сверки номерных агрегатов (шаблон)"
				       	};
			}
		}
		
		private MyParentCommand _printCommand;
		
		/// <summary>
		/// Cached entry that opens the date dialog through Print. The dialog's result is then
		/// handled by PrintAttractionsByPeriod.
		/// </summary>
		private MyParentCommand PrintCommand
		{
			get
			{
				return _printCommand ?? 
					(_printCommand = new MyParentCommand(MyParentCommandType.Command, Print)
					                 	{
					                 		Caption = "Печать техники на учете"
					                 	});
			}
		}
		
		private MyParentCommand _printRegistredAndRemovedAttrByPersonCommand;
		
		/// <summary>
		/// Cached entry for the report on the person's registered and deregistered attractions up
		/// to an end date.
		/// </summary>
		private MyParentCommand PrintRegistredAndRemovedAttrByPersonCommand
		{
			get
			{
				return _printRegistredAndRemovedAttrByPersonCommand ?? 
					(_printRegistredAndRemovedAttrByPersonCommand = new MyParentCommand(MyParentCommandType.Command, PrintRegistredAndRemovedAttrByPerson)
					                                                {
					                                                	Caption = "Печать зарегистрированной и снятой с учета техники"
					                                                });
			}
		}
		
		private MyParentCommand _printCarsWithOperationsByPersonCommand;
		
		/// <summary>
		/// Cached entry for the report that lists only the attractions that had operations within a
		/// chosen period.
		/// </summary>
		private MyParentCommand PrintCarsWithOperationsByPersonCommand
		{
			get
			{
				return _printCarsWithOperationsByPersonCommand ?? 
					(_printCarsWithOperationsByPersonCommand = new MyParentCommand(MyParentCommandType.Command, PrintCarsWithOperationsByPerson)
					                                           	{
					                                           		Caption = "Печать техники, по которой проводились операции"
					                                           	});
			}
		}
		
		private MyParentCommand _printCheckupCommand;
		
		/// <summary>
		/// Cached entry for the register of issued checkup documents over a chosen period.
		/// </summary>
		private MyParentCommand PrintCheckupCommand
		{
			get
			{
				return _printCheckupCommand ?? 
					(_printCheckupCommand = new MyParentCommand(MyParentCommandType.Command, PrintCheckup)
					                        	{
					                        		Caption = "Печать реестра выданных талонов"
					                        	});
			}
		}
		
		private MyParentCommand _printCertificateOfActionsCommand;
		
		/// <summary>
		/// Cached entry for the certificate of registration actions on the selected attraction.
		/// </summary>
		private MyParentCommand PrintCertificateOfActionsCommand
		{
			get
			{
				return _printCertificateOfActionsCommand ?? 
					(_printCertificateOfActionsCommand = new MyParentCommand(MyParentCommandType.Command, PrintCertificateOfActions)
					                                     	{
					                                     		Caption = "Справка о регистрационных действиях"
					                                     	});
			}
		}
		
		/// <summary>
		/// Needs a selected row with Attraction_Id set, because .Value is read. The header text
		/// joins the mark and the serial number, so mark "A" and number "7" give "A, заводской
		/// номер 7". The operation list, the inspectorate and inspector data, and the header go to
		/// the Word manager in one call.
		/// </summary>
		private void PrintCertificateOfActions()
		{
			if (SelectedItem == null)
				return;
			var operations = GetDAO<AttractionOperationDAO>().GetAttractionOperationsIssueCertificate(SelectedItem.Attraction_Id.Value);
			var reference = new AttractionIssueReferenceOperation { AttractionInformation = string.Format("{0}, заводской номер {1}", SelectedItem.AttractionMark, SelectedItem.WorkNumber) };
			AttractionBlankWordManager.PrintCertificateOfActionsAttraction(operations, Current.Inspectorate.Name, Current.Inspector.FullName, Current.Inspector.Post, reference, ClientOptionManager.TemplatesType);
		}
		
		/// <summary>
		/// Both BLL objects share one UnitOfWork, which is disposed after printing. The owner name
		/// is looked up by the row's Person_Id, and the last record from GetLastAttractionPsmSvr by
		/// its Attraction_Id. Both ids must have values.
		/// </summary>
		private void printActRevise()
		{
			if (SelectedItem == null)
				return;
			using (var unitOfWork = new UnitOfWork())
			{
				var ownerName = new PersonViewBLL(Current.UserRights, unitOfWork).GetOwnerName(SelectedItem.Person_Id.Value);
				var lastPsm = new AttractionOperationBLL(Current.UserRights, unitOfWork, GetDAO<RegionOptionDAO>()).GetLastAttractionPsmSvr(SelectedItem.Attraction_Id.Value);
				AttractionBlankWordManager.PrintActRevise(SelectedItem, ownerName, lastPsm, Current.Inspectorate.ShortPrintName, Current.Inspector.FullName, ClientOptionManager.TemplatesType);
			}
		}
		
		/// <summary>
		/// Uses only the client's template type, so it works with no row selected.
		/// </summary>
		private void printActReviseEmpty()
		{
			AttractionBlankWordManager.PrintActReviseTemplate(ClientOptionManager.TemplatesType);
		}
		
		/// <summary>
		/// The dialog callback receives p[0] and p[1] as the nullable start and end of the range.
		/// The document list is filtered by both bounds. The attraction list is taken only up to
		/// the end bound. Both are keyed by the person's Number, which must have a value.
		/// </summary>
		private void PrintCheckup()
		{
			_view.SelectDateWinForm.Execute(false, false,
			                                p =>
			                                {
			                                	var dateTimeFrom = (DateTime?)p[0];
			                                	var dateTimeTo = (DateTime?)p[1];
			                                	
			                                	var unitOfWork = new UnitOfWork();
			                                	var attrViewBLL = new AttractionViewBLL(Current.UserRights, unitOfWork);
			                                	var attrOpBLL = new AttractionOperationBLL(Current.UserRights, unitOfWork, GetDAO<RegionOptionDAO>());
			                                	var listAttractionCheckup = new AttractionCheckupOperationViewBLL(Current.UserRights, new UnitOfWork(), GetDAO<RegionOptionDAO>()).GetAllSpecialDocumentByPersonNumber(_currentPerson.Number.Value, dateTimeFrom, dateTimeTo);
			                                	var listAttraction = attrViewBLL.GetRegistredAndDeregistAttrByPerson(_currentPerson.Number.Value, dateTimeTo);
			                                	AttractionReportManager.PrintIssuedCheckup(listAttractionCheckup, listAttraction, Current.Inspectorate.LongPrintName, dateTimeFrom, dateTimeTo, ClientOptionManager.TemplatesType);
			                                });
		}
		
		/// <summary>
		/// The second dialog flag is !IsArchive. PrintAttractionsByPeriod reads a third dialog
		/// value, item[2], as onlyActive, and uses it only outside the archive.
		/// </summary>
		private void Print()
		{
			_view.SelectDateWinForm.Execute(false, !IsArchive, PrintAttractionsByPeriod);
		}
		
		/// <summary>
		/// In every branch a null bound means no limit on that side. Non-null bounds are inclusive,
		/// except in the onlyActive branch, where a deregistration date must be strictly after the
		/// end bound.
		/// </summary>
		private void PrintAttractionsByPeriod(object[] item)
		{
			var dateTimeFrom = (DateTime?)item[0];
			var dateTimeTo = (DateTime?)item[1];
			var onlyActive = (bool)item[2];
			List<AttractionView> filterdList;
			if (IsArchive)
			{
				// In archive mode only the rows already loaded into DataCollection are printed,
				// filtered by their DeregistrationDate.
				var rangelist = DataCollection.GetForPrint();
				
				filterdList = new List<AttractionView>();
				foreach (var attr in rangelist)
				{
					// A comparison with a null DeregistrationDate is false, so such a row is
					// skipped whenever a bound is given. With from = day 10 and to = day 20, a row
					// deregistered on day 15 is kept, and one deregistered on day 21 is skipped.
					if (dateTimeFrom != null && !(((AttractionView)attr).DeregistrationDate >= dateTimeFrom))
						continue;
					if (dateTimeTo != null && !(((AttractionView)attr).DeregistrationDate <= dateTimeTo))
						continue;
					
					filterdList.Add(attr as AttractionView);
				}
				AttractionBlankWordManager.PrintCarViewInArchive(filterdList, _currentPerson, dateTimeFrom, dateTimeTo, Current.Inspector.Post, Current.Inspector.FullName, ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
			}
			else
			{
				filterdList = new List<AttractionView>();
				if (onlyActive)
				{
					// Queries the database rather than the loaded rows. A row is kept when it was
					// registered on or after the start (or any start, when none is given) and is
					// either not deregistered or deregistered after the end. When the end is null,
					// "> null" is false, so only rows with no DeregistrationDate remain.
					var listAttrByPerson = new AttractionViewBLL(Current.UserRights, new UnitOfWork()).GetRegistredAndDeregistAttrByPerson(_currentPerson.Number.Value, dateTimeTo);
					filterdList = listAttrByPerson.Where(a => (dateTimeFrom == null || a.RegistrationDate >= dateTimeFrom) &&
					                             ((a.DeregistrationDate > dateTimeTo) || (a.DeregistrationDate == null))).ToList();
				}
				else
				{
					// Outside onlyActive, the loaded rows are filtered by RegistrationDate against
					// both inclusive bounds.
					var rangelist = DataCollection.GetForPrint();
					
					foreach (AttractionView attr in rangelist)
					{
						if (dateTimeFrom != null && !(attr.RegistrationDate >= dateTimeFrom))
							continue;
						if (dateTimeTo != null && !(attr.RegistrationDate <= dateTimeTo))
							continue;
						
						filterdList.Add(attr);
					}
				}
				
				AttractionBlankWordManager.PrintAttrViewAtRegistration(filterdList, _currentPerson, dateTimeFrom, dateTimeTo, Current.Inspector.Post, Current.Inspector.FullName, ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
			}
		}
		
		/// <summary>
		/// The first dialog flag is true here, and only the end date is read. dateTimeTo.Value
		/// means the report is built only when the dialog returns an end date.
		/// </summary>
		private void PrintRegistredAndRemovedAttrByPerson()
		{
			_view.SelectDateWinForm.Execute(true, false,
			                                item =>
			                                {
			                                	var dateTimeTo = (DateTime?)item[1];
			                                	AttractionReportManager.PrintRegistredAndDeregistAttrByPerson(new AttractionViewBLL(Current.UserRights, new UnitOfWork()).GetRegistredAndDeregistAttrByPerson(_currentPerson.Number.Value, dateTimeTo), _currentPerson, Current.Inspector.Post, Current.Inspector.FullName, dateTimeTo.Value, ClientOptionManager.TemplatesType);
			                                });
		}
		
		/// <summary>
		/// Both bounds are required, because their .Value is read below. They pass through
		/// DateHelper.StartOfDay and EndOfDay before any query.
		/// </summary>
		private void PrintCarsWithOperationsByPerson()
		{
			_view.SelectDateWinForm.Execute(false, false,
			                                item =>
			                                {
			                                	var dateTimeFrom = (DateTime?)item[0];
			                                	dateTimeFrom = DateHelper.StartOfDay(dateTimeFrom);
			                                	var dateTimeTo = (DateTime?)item[1];
			                                	dateTimeTo = DateHelper.EndOfDay(dateTimeTo);
			                                	
			                                	var unitOfWork = new UnitOfWork();
			                                	var attrViewBLL = new AttractionViewBLL(Current.UserRights, unitOfWork);
			                                	var attrOpBLL = new AttractionOperationBLL(Current.UserRights, unitOfWork, GetDAO<RegionOptionDAO>());
			                                	// Takes the person's attractions up to the end
			                                	// bound, then runs one operation query per
			                                	// attraction for the period.
			                                	var listAttraction = attrViewBLL.GetRegistredAndDeregistAttrByPerson(_currentPerson.Number.Value, dateTimeTo);
			                                	
			                                	var dicAttrOp = new Dictionary<AttractionView, List<Operation>>();
			                                	foreach (var itemAttr in listAttraction)
			                                	{
			                                		var list = attrOpBLL.GetAttractionOperationsWithoutDeregByAttraction(itemAttr.Attraction_Id.Value, dateTimeFrom.Value, dateTimeTo.Value);
			                                		// Only attractions with at least one operation in
			                                		// the period become dictionary keys, so an
			                                		// attraction with none is left out of the report.
			                                		// The keys are the AttractionView instances
			                                		// themselves.
			                                		if (list.Count() > 0)
			                                			dicAttrOp.Add(itemAttr, list);
			                                	}
			                                	
			                                	AttractionReportManager.PrintOperationAttrByPerson(dicAttrOp, _currentPerson, Current.Inspector.Post, Current.Inspector.FullName, dateTimeFrom.Value, dateTimeTo, ClientOptionManager.TemplatesType);
			                                });
		}
		
		/// <summary>
		/// The order here matters. Nested models are created and wired, and _currentPerson and
		/// _isNotAllowRegOperation are set, before RefreshCollection. That call ends by running
		/// DataCollection_CurrentChanged, which pushes the first row into the nested models and
		/// reads IsSameVersion.
		/// </summary>
		public AttractionRegistrationOperationDataViewModel (IAttractionDataView view , PersonView currentPerson)
			: base(view, currentPerson)
		{
			// The attraction list is sorted ascending by IssuedDrat.
			DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName((AttractionView x) => x.IssuedDrat), ListSortDirection.Ascending));
			
			OperationDataModel = new OperationDataViewModel(_view, currentPerson);
			// Each RefreshParent handler reloads the outer list and passes the current row to
			// RefreshCollection. The reload then pushes the row back into every nested model.
			OperationDataModel.RefreshParent += () => RefreshCollection(SelectedItem);
			
			CheckupRegisteredAttractionOperationDataModel = new CheckupRegisteredAttractionOperationDataViewModel(_view);
			CheckupRegisteredAttractionOperationDataModel.RefreshParent += () => RefreshCollection(SelectedItem);
			
			AttractionConstraintDataModel = new AttractionConstraintDataViewModel(_view);
			AttractionConstraintDataModel.RefreshParent += () => RefreshCollection(SelectedItem);
			
			// These three models take the person, not the attraction. They are not wired to
			// RefreshParent, and DataCollection_CurrentChanged does not update them.
			AttractionPersonalDataViewModel = new AttractionPersonalDataViewModel(_view, currentPerson);
			AttractionCheckupOtherInspectorateDataViewModel = new AttractionCheckupOtherInspectorateDataViewModel(_view, currentPerson);
			AttractionTempRegistrationOperationDataModel = new AttractionTempRegistrationOperationDataViewModel(_view, currentPerson);
			
			AttractionSuspensionDataModel = new AttractionSuspensionDataViewModel(_view);
			AttractionSuspensionDataModel.RefreshParent += () => RefreshCollection(SelectedItem);
			
			AttractionTechnicalCheckupDataModel = new AttractionTechnicalCheckupDataViewModel(_view);
			AttractionTechnicalCheckupDataModel.RefreshParent += () => RefreshCollection(SelectedItem);
			
			ExaminationDataModel = new ExaminationDataViewModel(_view);
			ExaminationDataModel.RefreshParent += () => RefreshCollection(SelectedItem);
			
			OsagoAttractionDataModel = new OsagoAttractionDataViewModel(_view);
			OsagoAttractionDataModel.RefreshParent += () => RefreshCollection(SelectedItem);
			
			// The personal list is loaded once, by the person's Id. Reloading the attraction list
			// does not reload it.
			AttractionPersonalCollection = GetDAO<AttractionPersonalDAO>().GetAttractionPersonalByPersonId(currentPerson.Id);
			_currentPerson = currentPerson;
			// Stored in shared state.
			// AttractionConstraintDataViewModel.AttractionConstraintRemoval compares this person's
			// Inspectorate_Id with the current one.
			Current.SelectedPersonInPersonDataForm = currentPerson;
			
			// Проверка версий
			if (currentPerson.PersonGroup_Id == 2)
			{
				// Проверка на смену типа организации
				var personJuridical = GetDAO<JuridicalPersonDAO>().GetById(currentPerson.Id);
				// In this branch the juridical record is loaded by the person's Id. If its
				// OrganizationTypeChange is set, the name and address check is switched off and
				// Person.ChangingOrganizationType is set; Person already returns _currentPerson
				// here. Otherwise, and for any other group, the check is on only when region
				// option 78 holds "1".
				if (personJuridical.OrganizationTypeChange)
				{
					_isNotAllowRegOperation = false;
					Person.ChangingOrganizationType = true;
				}
				else
					_isNotAllowRegOperation = GetDAO<RegionOptionDAO>().Get(78).ValueData == "1";
			}
			else
				_isNotAllowRegOperation = GetDAO<RegionOptionDAO>().Get(78).ValueData == "1";
			
			// The first load happens only after all nested models exist, so the handler can reach
			// each of them.
			RefreshCollection();
			// Copies the loaded rows into the checkup model's list once, appending to it. Later
			// reloads of DataCollection do not update that copy.
			CheckupRegisteredAttractionOperationDataModel.SetAttractionListBox(DataCollection);
			
			// Each display flag is true when its region option value is exactly "0". The flags are
			// read once, at construction.
			ShowRegNumber = GetDAO<RegionOptionDAO>().Get(322).ValueData.Equals("0");
			ShowPasport = GetDAO<RegionOptionDAO>().Get(323).ValueData.Equals("0");
			ShowExpiryDate = GetDAO<RegionOptionDAO>().Get(324).ValueData.Equals("0");
			ShowCheckUp = GetDAO<RegionOptionDAO>().Get(326).ValueData.Equals("0");
		}
		
		#region Properties
		/// <summary>
		/// Read-only access to the person passed to the constructor.
		/// </summary>
		public PersonView Person
		{
			get{return _currentPerson;}
		}
		
		public OsagoAttractionDataViewModel OsagoAttractionDataModel { get; private set; }
		public OperationDataViewModel OperationDataModel { get; private set; }
		public CheckupRegisteredAttractionOperationDataViewModel CheckupRegisteredAttractionOperationDataModel { get; private set; }
		public AttractionConstraintDataViewModel AttractionConstraintDataModel { get; private set; }
		public ExaminationDataViewModel ExaminationDataModel { get; private set; }
		public AttractionPersonalDataViewModel AttractionPersonalDataViewModel { get; private set; }
		public AttractionCheckupOtherInspectorateDataViewModel AttractionCheckupOtherInspectorateDataViewModel { get; private set; }
		public AttractionTempRegistrationOperationDataViewModel AttractionTempRegistrationOperationDataModel { get; private set; }
		public AttractionSuspensionDataViewModel AttractionSuspensionDataModel { get; private set; }
		public AttractionTechnicalCheckupDataViewModel AttractionTechnicalCheckupDataModel { get; private set; }
		
		/// <summary>
		/// The constructor fills this list once for the person; the public setter allows it to be
		/// replaced.
		/// </summary>
		public IList<AttractionPersonal> AttractionPersonalCollection { get; set; }
		
		/// <summary>
		/// Флаг "В архиве"
		/// </summary>
		public bool IsArchive
		{
			// The setter has no equality check, so setting the same value still rebuilds
			// visibility and reloads. ChangeToolbarVisibility runs first, while the old row is
			// still current. RefreshCollection then ends in DataCollection_CurrentChanged, which
			// applies the visibility again for the new row.
			get { return _isArchive; }
			set
			{
				_isArchive = value;
				ChangeToolbarVisibility();
				
				RefreshCollection();
			}
		}
		
		/// <summary>
		/// Флаг, показывающий версия лица по регистрации аттракциона совпадают.
		/// </summary>
		public bool IsSameVersion
		{
			// With no selected row the result is false, which hides deregistration and turns off
			// nested editing. With the flag false, any selected row gives true. With the flag
			// true, the name and the address must both match; a matching name with a different
			// address gives false.
			get
			{
				return SelectedItem != null &&
					((_currentPerson.Name == SelectedItem.PersonName &&
					 _currentPerson.Address == SelectedItem.PersonAddress &&
					 _isNotAllowRegOperation == true) || 
					 (_isNotAllowRegOperation == false));
			}
		}
		
		/// <summary>
		/// Does nothing until a person is set. The handler is detached while the list is rebuilt,
		/// so the rebuild does not push each passing current row into the nested models, which
		/// would reload them each time. Afterwards the handler is attached again and called once by
		/// hand, so the nested models and the toolbar follow the final current row.
		/// </summary>
		protected override void RefreshCollection(AttractionView item)
		{
			if (_currentPerson == null) return;
			
			DataCollection.CurrentChanged -= DataCollection_CurrentChanged;
			
			
			// Client.Get is keyed by the person's Number, so a person without one cannot be listed
			// here. The rows are built from the records as stored, with what the tabs and forms saved.
			Trace.Assert(_currentPerson.Number.HasValue);
			_context.ClearTracking();
			CollectionHelper.Refresh(DataCollection, Client.Get(_currentPerson.Number.Value, _isArchive), item);
			
			DataCollection.CurrentChanged += DataCollection_CurrentChanged;
			DataCollection_CurrentChanged(DataCollection, null);
		}
		
		/// <summary>
		/// When true, changing the current row stops updating the nested models, while the toolbar
		/// and IsSameVersion are still updated.
		/// </summary>
		bool _isNotLoadInformation = false;
		
		public bool IsNotLoadInformation
		{
			get{return _isNotLoadInformation;}
			// Raises PropertyChanged so bindings follow the flag.
			set
			{
				_isNotLoadInformation = value;
				OnPropertyChanged(() => IsNotLoadInformation);
			}
		}
		
		/// <summary>
		/// The handler ignores sender and e, so SelectedTabIndexChanged can call it with nulls. The
		/// null checks let it run before a nested model is created.
		/// </summary>
		private void DataCollection_CurrentChanged(object sender, EventArgs e)
		{
			if (!IsNotLoadInformation)
			{
				if(OperationDataModel != null)
				{
					// The operations, suspension, technical checkup and insurance setters reload
					// only when the row differs from the stored one. The examination, constraint
					// and checkup setters reload on every call.
					OperationDataModel.AttractionView = SelectedItem;
				}
				
				if(CheckupRegisteredAttractionOperationDataModel != null)
				{
					// CurrentPerson is set before the checkup model refreshes with a non-null
					// attraction, because its query reads CurrentPerson.Number.Value.
					CheckupRegisteredAttractionOperationDataModel.CurrentPerson = _currentPerson;
					CheckupRegisteredAttractionOperationDataModel.AttractionView = SelectedItem;
				}

				if(AttractionConstraintDataModel != null)
				{
					AttractionConstraintDataModel.AttractionView = SelectedItem;
				}
				
				if(ExaminationDataModel != null)
				{
					ExaminationDataModel.AttractionView = SelectedItem;
				}

				if(AttractionSuspensionDataModel != null)
				{
					AttractionSuspensionDataModel.AttractionView = SelectedItem;
				}
				
				if(AttractionTechnicalCheckupDataModel != null)
				{
					AttractionTechnicalCheckupDataModel.AttractionView = SelectedItem;
				}

				if(OsagoAttractionDataModel != null)
				{
					OsagoAttractionDataModel.AttractionView = SelectedItem;
				}
			}

			// Runs after the new row is pushed to the nested models, because both steps read
			// IsSameVersion for the new row. IsSameVersion is computed, so PropertyChanged is
			// raised by hand for bindings.
			ChangeToolbarVisibility();
			OnPropertyChanged(() => IsSameVersion);
		}
		#endregion
		
		#region Commands
		/// <summary>
		/// Built fresh on each get and always passed true. It opens the attraction card for the
		/// selected row.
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
		
		#region Functions
		/// <summary>
		/// Setting AttractionView loads the row's operations into OperationDataModel. Its count
		/// then chooses the case. With zero operations nothing happens. With one, it is checked and
		/// possibly edited. With more than one, the user is sent to the operations tab.
		/// </summary>
		private void EditOperation()
		{
			if (SelectedItem == null)
			{
				_view.ShowMessage("Аттракцион не выбран.", "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
				return;
			}
			
			OperationDataModel.AttractionView = SelectedItem;
			if(OperationDataModel.DataCollection.Count == 1)
			{
				// With exactly one item, index 0 is that operation. CheckCanEdit can stop the edit
				// before any archive or version check runs.
				var operation = (Operation)OperationDataModel.DataCollection.GetItemAt(0);
				
				if (!CheckCanEdit(operation))
					return;
				
				// Операция по регистрации
				if(!IsArchive && IsSameVersion)
				{
					if(operation is AttractionOperation)
					{
						if(operation.OperationType_Id == 1)
						{
							_view.AttractionRegistrationOperationEditForm.Execute(ExecuteType.Update, (AttractionOperation)operation, item => RefreshCollection(SelectedItem));
							return;
						}
					}
					
					throw new NotSupportedException(
						string.Format("Выбранный тип операции над аттракционами не поддерживается: {0}",
					              	  operation.GetType().Name));
				}
				else if(IsArchive)
				{
					_view.ShowMessage("Редактирование этой операции из архива запрещено.", "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
					return;
				}
				else if(!IsSameVersion)
				{
					_view.ShowMessage("Версия лица, связаанная с операцией отличается от текущей версии.\r\nРедактирование операции запрещено, пока не будут внесены изменения в регистрационные данные ТС! ",
					                 "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
					return;
				}
			}
			else if(OperationDataModel.DataCollection.Count > 1)
			{
				_view.ShowMessage("Было найдено несколько операций по выбранному аттракциону. Для работы с ними используйте форму операций, которая будет открыта.",
				                 "Внимание", MessageBoxButton.OK, MessageBoxImage.Asterisk);
				// Switches the view to tab index 3, where the operations list is shown.
				_view.SelectedTabIndex = 3;
			}
		}
		
		/// <summary>
		/// Opens the create form with no operation, the person and type 1. It opens only when
		/// CheckPersonViolations passes and the person is not under guard control; it refreshes the
		/// list with nothing selected.
		/// </summary>
		private void AttractionRegistrationOperation()
		{
			if (CheckPersonViolations() && !CheckGuardControlByPerson(_currentPerson.Id))
				_view.AttractionRegistrationOperationEditForm.Execute(ExecuteType.Create, null,
				                                                      item => RefreshCollection(null),
				                                                      _currentPerson, null, 1L);
		}
		
		/// <summary>
		/// Needs a selected row. A person under guard control stops it without a message here.
		/// </summary>
		private void AttractionDeregistrationOperation()
		{
			if (SelectedItem == null) return;
			if (CheckGuardControlByPerson(_currentPerson.Id)) return;
			
			string noNotification = null;
			// A row with IsInConstraint set blocks deregistration. The message text is the fixed
			// prefix followed by this reason.
			if (SelectedItem.IsInConstraint.Value) noNotification = "На аттракцион наложено ограничение.";
			
			if (noNotification != null)
			{
				_view.ShowMessage("Снятие с учёта запрещено. " + noNotification, "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
				return;
			}
			
			// The form receives the person and the attraction id. Its callback reloads the list
			// without keeping a selection.
			_view.AttractionDeregistrationOperationEditForm.Execute(ExecuteType.Create, null, item => RefreshCollection(null), _currentPerson, SelectedItem.Attraction_Id);
		}
		
		/// <summary>
		/// Processes a statement from the public services portal that has no operation yet. A
		/// statement with a deregistration reason deregisters the selected attraction; any other
		/// registers a new one (operation type 1). The saved operation keeps the statement's PguId.
		/// </summary>
		private void EpguStatementOperation()
		{
			EPGUAttractionStatement statement = null;
			// statement is read right after Execute returns, so only a selection made through the
			// callback before that return is processed. Cancelling leaves it null, and nothing
			// happens.
			_view.EPGUAttractionStatementSelectForm.Execute(DataFormExecuteType.Select, item => statement = item);
			if (statement == null) return;
			
			if (!string.IsNullOrEmpty(statement.DeregistrationReason))
			{
				// The same checks as a manual deregistration, whose command needs IsSameVersion.
				if (!IsSameVersion)
				{
					_view.ShowMessage("Выберите аттракцион, снимаемый с учёта по заявлению (версия лица в его регистрации должна совпадать с текущей).", "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
					return;
				}
				if (CheckGuardControlByPerson(_currentPerson.Id)) return;
				// IsSameVersion is true only when a row is selected, so SelectedItem is not null
				// from here on.
				if (SelectedItem.IsInConstraint.Value)
				{
					_view.ShowMessage("Снятие с учёта запрещено. На аттракцион наложено ограничение.", "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
					return;
				}
				_view.AttractionDeregistrationOperationEditForm.Execute(ExecuteType.ProcessEpgu, null, item => RefreshCollection(null), _currentPerson, SelectedItem.Attraction_Id, statement.PguId);
			}
			else if (CheckPersonViolations() && !CheckGuardControlByPerson(_currentPerson.Id))
				_view.AttractionRegistrationOperationEditForm.Execute(ExecuteType.ImportFromStatement, null, item => RefreshCollection(null), 1L, _currentPerson.Id, statement.PguId);
		}
		
		/// <summary>
		/// Needs a selected row. A suspended registration blocks the change with a message.
		/// </summary>
		private void AttractionChangeOperation()
		{
			if (SelectedItem == null) return;
			
			// Проверка регистрации аттракциона
			if(SelectedItem.IsSuspended.Value == true)
			{
				_view.ShowMessage("Регистрация аттракциона приостановлена. Внесение изменений запрещено!", "Внимание", MessageBoxButton.OK, MessageBoxImage.Asterisk);
				return;
			}
			
			// Loads the row's operation by the row Id and passes it with
			// PlatformOperationTypeConsts.AttractionChangeOperation. The form therefore starts
			// from the current registration data.
			if (CheckPersonViolations() && !CheckGuardControlByPerson(_currentPerson.Id))
				_view.AttractionRegistrationOperationEditForm.Execute(ExecuteType.Create, null, item => RefreshCollection(null), _currentPerson, GetDAO<AttractionOperationDAO>().GetById(SelectedItem.Id), PlatformOperationTypeConsts.AttractionChangeOperation);
		}
		
		/// <summary>
		/// The method acts only with a selected row whose registration is suspended. With no
		/// selection the first block is skipped, and the second does nothing.
		/// </summary>
		private void AttractionRenewalRegistrationOperation()
		{
			if (SelectedItem != null)
			{
				// Проверка регистрации аттракциона
				if(SelectedItem.IsSuspended.Value == false)
				{
					_view.ShowMessage("Регистрация аттракциона не приостановлена", "Внимание", MessageBoxButton.OK, MessageBoxImage.Asterisk);
					return;
				}
			}
			
			if (SelectedItem != null)
			{
				var dao = GetDAO<AttractionSuspensionDAO>();
				// The suspension record is looked up by attraction. Its Id, or null when none is
				// found, goes to the form together with type 95 and the current operation.
				var suspensionOperation = dao.GetByAttractionId(SelectedItem.Attraction_Id.Value);
				
				if (CheckPersonViolations() && !CheckGuardControlByPerson(_currentPerson.Id))
					_view.AttractionRegistrationOperationEditForm.Execute(ExecuteType.Create, null,
					                                                     item => RefreshCollection(null),
					                                                     _currentPerson, GetDAO<AttractionOperationDAO>().GetById(SelectedItem.Id), 95L, suspensionOperation == null ? (long?)null : suspensionOperation.Id);
			}
		}
		
		/// <summary>
		/// Viewing is allowed for rows of the user's own inspectorate, or for any row when
		/// InspectorateCode is 0. In that second case, with no row selected, the operations list is
		/// cleared, its count is 0, and nothing opens.
		/// </summary>
		protected override void Show()
		{
			if ((SelectedItem != null && SelectedItem.Inspectorate_Id == Current.Inspectorate_Id) || Current.InspectorateCode == 0)
			{
				OperationDataModel.AttractionView = SelectedItem;
				// One operation opens the registration form in preview mode. That operation is
				// loaded by the row's Id, not taken from the operations list.
				if (OperationDataModel.DataCollection.Count == 1)
				{
					_view.AttractionRegistrationOperationEditForm.Execute(ExecuteType.Preview, GetDAO<AttractionOperationDAO>().GetById(SelectedItem.Id), item => RefreshCollection(null));
					return;
				}
				
				if (OperationDataModel.DataCollection.Count > 1)
				{
					_view.ShowMessage("Было найдено несколько операций по выбранному аттракциону. Для работы с ними используйте форму операций, которая будет открыта.",
					                  "Внимание", MessageBoxButton.OK, MessageBoxImage.Asterisk);
					_view.SelectedTabIndex = 3;
				}
			}
			else
			{
				_view.ShowMessage("Открытие операций других инспекций запрещено.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
			}
		}
		
		/// <summary>
		/// Registration and change are hidden only in archive mode. Deregistration, and IsEditing
		/// on the nested list models, also need IsSameVersion. The renewal and portal commands keep
		/// their visibility.
		/// </summary>
		protected override void ChangeToolbarVisibility()
		{
			AttractionRegistrationOperationCommand.IsVisible = !_isArchive;
			AttractionChangeOperationCommand.IsVisible = !_isArchive;
			AttractionDeregistrationOperationCommand.IsVisible = (!_isArchive && IsSameVersion);
			OperationGroupCommand.IsVisible = !IsArchive;
			
			if (OperationDataModel != null) OperationDataModel.IsEditing = (!_isArchive && IsSameVersion);
			if (AttractionConstraintDataModel != null) AttractionConstraintDataModel.IsEditing = (!_isArchive && IsSameVersion);
			if (CheckupRegisteredAttractionOperationDataModel != null) CheckupRegisteredAttractionOperationDataModel.IsEditing = (!_isArchive && IsSameVersion);
			if (ExaminationDataModel != null) ExaminationDataModel.IsEditing = (!_isArchive && IsSameVersion);
			if (OperationDataModel != null) OperationDataModel.IsEditing = (!_isArchive && IsSameVersion);
			if (AttractionSuspensionDataModel != null) AttractionSuspensionDataModel.IsEditing = (!_isArchive && IsSameVersion);
			if (AttractionTechnicalCheckupDataModel != null) AttractionTechnicalCheckupDataModel.IsEditing = (!_isArchive && IsSameVersion);
			if (OsagoAttractionDataModel != null) OsagoAttractionDataModel.IsEditing = (!_isArchive && IsSameVersion);
			
			// Notifies listeners after the visibility and IsEditing values are set.
			OnToolbarCreated();
		}

		/// <summary>
		/// Bars is cleared and one bar is built. Order matters: the group commands are added to the
		/// bar first and filled after. ChangeToolbarVisibility then applies the archive and version
		/// state to the commands just added.
		/// </summary>
		protected override void CreateToolBar()
		{
			var barModel = new BarModel();
			Bars.Clear();
			Bars.Add(barModel);

			OperationGroupCommand.Commands.Clear();
			barModel.Commands.Add(OperationGroupCommand);
			
			OperationGroupCommand.Commands.Add(AttractionRegistrationOperationCommand);
			OperationGroupCommand.Commands.Add(AttractionChangeOperationCommand);
			OperationGroupCommand.Commands.Add(AttractionRenewalRegistrationOperationCommand);
			OperationGroupCommand.Commands.Add(AttractionDeregistrationOperationCommand);
			OperationGroupCommand.Commands.Add(EpguStatementOperationCommand);
			barModel.Commands.Add(EditOperationCommand);
			
			barModel.Commands.Add(ShowCommand);
			barModel.Commands.Add(RefreshCommand);
			
			PrintGroupCommand.Commands.Clear();
			barModel.Commands.Add(PrintGroupCommand);

			ColorGroupCommand.Commands.Clear();
			barModel.Commands.Add(ColorGroupCommand);
			barModel.Commands.Add(AttractionInfoCommand);
			
			ColorGroupCommand.Commands.Add(DarkGrayColorCommand);
			ColorGroupCommand.Commands.Add(RedColorCommand);
			
			PrintGroupCommand.Commands.Add(PrintCommand);
			PrintGroupCommand.Commands.Add(PrintRegistredAndRemovedAttrByPersonCommand);
			PrintGroupCommand.Commands.Add(PrintCarsWithOperationsByPersonCommand);
			PrintGroupCommand.Commands.Add(PrintActReviseCommand);
			PrintGroupCommand.Commands.Add(PrintActReviseEmptyCommand);
			PrintGroupCommand.Commands.Add(PrintCheckupCommand);
			PrintGroupCommand.Commands.Add(PrintCertificateOfActionsCommand);
			
			ChangeToolbarVisibility();
		}
		
		/// <summary>
		/// The card receives a new AttractionView that carries only Attraction_Id, not the list
		/// row.
		/// </summary>
		private void OpenAttractionInfo()
		{
			if (SelectedItem != null)
				_view.AttractionInfo.Execute(ExecuteType.Preview, new AttractionView {Attraction_Id = SelectedItem.Attraction_Id}, null);
		}
		#endregion
		
		/// <summary>
		/// Re-sends the current row to the nested models when the tab changes. Models whose setter
		/// compares values skip the reload when the row is unchanged.
		/// </summary>
		public void SelectedTabIndexChanged()
		{
			DataCollection_CurrentChanged(null, null);
		}

		/// <summary>
		/// Display flags set from region options 322, 323, 324 and 326 in the constructor; a flag
		/// is true when its option holds "0".
		/// </summary>
		public bool ShowRegNumber { get; private set; }
		public bool ShowPasport { get; private set; }
		public bool ShowExpiryDate { get; private set; }
		public bool ShowCheckUp { get; private set; }
		
		/// <summary>
		/// Examinations for one attraction registration, loaded by the row's Id (an operation id).
		/// The list is sorted newest first by ExaminationDate.
		/// </summary>
		public class ExaminationDataViewModel : AbstractDataViewModel<Examination, ExaminationDAO, IAttractionDataView>
		{
			public ExaminationDataViewModel(IAttractionDataView view) : base(view)
			{
				DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName((Examination x) => x.ExaminationDate), ListSortDirection.Descending));
			}
			
			private AttractionView _attractionView;
			public AttractionView AttractionView
			{
				// The setter has no equality check, so each call reloads the list, including when
				// the same row is set again.
				set
				{
					_attractionView = value;
					RefreshCollection();
				}
			}
			
			protected override object[] EditFormProperties
			{
				get
				{
					// Passes the operation id to the edit form. It is read only after Add,
					// EditWithCheck or AskAndDeleteWithCheck has checked that _attractionView is
					// not null.
					return new object[] { _attractionView.Id };
				}
			}
			
			/// <summary>
			/// With no attraction set, Add does nothing. A person under guard control stops it
			/// before the base form opens. The same guard is used for delete and edit below.
			/// </summary>
			protected override void Add()
			{
				if (_attractionView != null)
				{
					if (CheckGuardControlByPerson(_attractionView.Person_Id.Value)) return;
					base.Add();
				}
			}

			protected override void AskAndDeleteWithCheck()
			{
				if (_attractionView != null)
				{
					if (CheckGuardControlByPerson(_attractionView.Person_Id.Value)) return;
					base.AskAndDeleteWithCheck();
				}
			}

			protected override void EditWithCheck()
			{
				if (_attractionView != null)
				{
					if (CheckGuardControlByPerson(_attractionView.Person_Id.Value)) return;
					base.EditWithCheck();
				}
			}
			
			/// <summary>
			/// With no attraction, the list is emptied instead of queried.
			/// </summary>
			protected override void RefreshCollection(Examination item)
			{
				if (_attractionView != null)
					CollectionHelper.Refresh(DataCollection, GetDAO<ExaminationDAO>().GetExaminationsByAttractionOperationID(_attractionView.Id), null);
				else
					DataCollection.Clear();
			}
			
			protected override void CreateToolBar()
			{
				Bars.Clear();
				var barModel = new BarModel();
				Bars.Add(barModel);
				
				// Add, delete and edit are put on the bar only when IsEditing, which the outer
				// model sets from the archive flag and IsSameVersion.
				if (IsEditing)
				{
					barModel.Commands.Add(AddCommand);
					barModel.Commands.Add(DeleteCommand);
					barModel.Commands.Add(EditCommand);
				}
				
				barModel.Commands.Add(ShowCommand);
				barModel.Commands.Add(RefreshCommand);
				
				ChangeToolbarVisibility();
			}
			
			protected override void ChangeToolbarVisibility()
			{
				base.ChangeToolbarVisibility();
				AddCommand.IsVisible = IsEditing;
				OnToolbarCreated();
			}
		}
		
		/// <summary>
		/// Constraints placed on one attraction, loaded by Attraction_Id and sorted newest first.
		/// Removing and cancelling a removal go through AttractionConstraintRemoval.
		/// </summary>
		public class AttractionConstraintDataViewModel : AbstractDataViewModel<AttractionConstraint, AttractionConstraintDAO, IAttractionDataView>
		{
			private AttractionView _attractionView;

			#region Constructor
			public AttractionConstraintDataViewModel(IAttractionDataView view) : base(view)
			{
				DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName((AttractionConstraint x) => x.ConstraintDate), ListSortDirection.Descending));
			}
			#endregion

			#region Port
			protected override object[] EditFormProperties
			{
				get
				{
					// Reads _attractionView without a null check. Add opens the form only when an
					// attraction is set.
					return new object[] { _attractionView.Attraction_Id };
				}
			}

			public AttractionView AttractionView
			{
				set
				{
					_attractionView = value;
					RefreshCollection();
				}
			}
			#endregion

			#region Functions
			protected override void Add()
			{
				if (_attractionView != null)
					base.Add();
			}
			
			/// <summary>
			/// Deletes by Id through Client and reloads. Any exception is shown as a message.
			/// OnRefreshParent runs whether or not the delete succeeded, so the outer list and its
			/// IsInConstraint flags are reloaded.
			/// </summary>
			protected override void Delete()
			{
				try
				{
					Client.DeleteAndCommit(SelectedItem.Id);
					RefreshCollection();
				}
				catch (Exception ex)
				{
					_view.ShowMessage(ex.Message, "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
				}
				OnRefreshParent();
			}
			
			protected override void RefreshCollection(AttractionConstraint item)
			{
				if (_attractionView != null)
					CollectionHelper.Refresh(DataCollection, GetDAO<AttractionConstraintDAO>().Get(_attractionView.Attraction_Id.Value), item);
				else
					DataCollection.Clear();
			}
			#endregion

			#region Commands
			private MyCommand _attractionConstraintRemovalCommand;
			
			private MyCommand AttractionConstraintRemovalCommand
			{
				get
				{
					// Cached so that ChangeToolbarVisibility changes the same instance that
					// CreateToolBar adds. It is gated by UserHasRights("DL").
					return _attractionConstraintRemovalCommand ?? (_attractionConstraintRemovalCommand = new MyCommand(AttractionConstraintRemoval, UserHasRights("DL"))
					{
						LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_error_32.png"),
						SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_error_16.png")
					});
				}
			}
			#endregion

			#region Functions
			/// <summary>
			/// Runs only with a selected row and when Current.IsMain is false. With no removal yet,
			/// the removal form opens. With an existing one, the user may cancel the current
			/// removal. Either way OnRefreshParent reloads the outer list, which pushes the row
			/// back and reloads this list.
			/// </summary>
			private void AttractionConstraintRemoval()
			{
				if ((SelectedItem != null) && (!Current.IsMain))
				{
					if (SelectedItem.AttractionConstraintRemoval.Count == 0)
					{
						_view.AttractionConstraintRemovalEditForm.Execute(ExecuteType.Create, null, item =>
						                                                  { OnRefreshParent(); }, SelectedItem);
					}
					else
					{
						// Cancelling is refused only when both hold: the current removal belongs
						// to another inspectorate, and the person open in the card belongs to this
						// one. If the person belongs elsewhere, another inspectorate's removal can
						// be cancelled.
						if (AttractionConstraintDAO.GetCurrentRemoval(SelectedItem).Inspectorate_Id != Current.Inspectorate_Id &&
						    Current.SelectedPersonInPersonDataForm.Inspectorate_Id == Current.Inspectorate_Id)
						{
							_view.ShowMessage("Редактирование и удаление записей других инспекций запрещено.",
							                  "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
						}
						else
						{
							if (_view.ShowMessage("Отменить снятие ограничения?", "Внимание",
							                      MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
							{
								// Both DAO instances share one unit of work. The removal is
								// fetched by the id from GetCurrentRemoval, deleted, and the unit
								// of work is saved before it is disposed.
								using (var unitOfWork = new UnitOfWork())
								{
									new AttractionConstraintRemovalDAO(unitOfWork)
										.DeleteAndCommit(
											new AttractionConstraintRemovalDAO(unitOfWork)
												.GetById(AttractionConstraintDAO.GetCurrentRemoval(SelectedItem).Id));
									unitOfWork.SaveChanges();
								}
								OnRefreshParent();
							}
						}
					}
				}
			}
			#endregion

			protected override void CreateToolBar()
			{
				Bars.Clear();
				var barModel = new BarModel();
				Bars.Add(barModel);
				
				if (IsEditing)
				{
					barModel.Commands.Add(AddCommand);
					barModel.Commands.Add(DeleteCommand);
					barModel.Commands.Add(EditCommand);
				}
				
				barModel.Commands.Add(ShowCommand);
				barModel.Commands.Add(RefreshCommand);
				barModel.Commands.Add(AttractionConstraintRemovalCommand);
				
				ChangeToolbarVisibility();
			}

			protected override void ChangeToolbarVisibility()
			{
				base.ChangeToolbarVisibility();
				AddCommand.IsVisible = IsEditing;
				AttractionConstraintRemovalCommand.IsVisible = IsEditing;
				OnToolbarCreated();
			}
		}

		/// <summary>
		/// Checkups for the selected attraction, sorted newest first. Rows are
		/// AttractionCheckupOperationView. Edits and deletes go through
		/// CheckupRegisteredAttractionOperation, or through the other-inspectorate records for rows
		/// marked IsOtherInspectorate.
		/// </summary>
		public class CheckupRegisteredAttractionOperationDataViewModel : AbstractDataViewModel<AttractionCheckupOperationView, CheckupRegisteredAttractionOperation, AttractionCheckupOperationViewDAO, IAttractionDataView>
		{
			private AttractionView _attractionView;

			#region Constructor
			public CheckupRegisteredAttractionOperationDataViewModel(IAttractionDataView view) : base(view)
			{
				DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName((AttractionCheckupOperationView x) => x.CheckupDate), ListSortDirection.Descending));
				AttractionListBox = new List<AttractionView>();
			}
			#endregion

			#region Port
			/// <summary>
			/// Must be set before AttractionView is set to a non-null row, because
			/// RefreshCollection reads CurrentPerson.Number.Value.
			/// </summary>
			public PersonView CurrentPerson { get; set; }

			public AttractionView AttractionView
			{
				set
				{
					_attractionView = value;
					RefreshCollection();
				}
			}
			
			/// <summary>
			/// Rows copied in by SetAttractionListBox. The method appends and never clears, so a
			/// second call would add the rows again.
			/// </summary>
			public List<AttractionView> AttractionListBox { get; set; }
			
			protected override object[] EditFormProperties
			{
				get
				{
					// Gives the edit form both the attraction id and the whole row.
					return new object[] { _attractionView.Attraction_Id, _attractionView };
				}
			}
			#endregion
			
			#region Functions
			public void SetAttractionListBox(RangeListCollectionView listAttraction)
			{
				foreach (AttractionView attraction in listAttraction)
				{
					AttractionListBox.Add(attraction);
				}
			}

			protected override void RefreshCollection(AttractionCheckupOperationView item)
			{
				// The query key joins DratSerie, a space, and DratNumber left-padded with zeros to
				// six characters. Serie "AB" with number 1234 gives "AB 001234". The Attraction_Id
				// and the person's Number are passed as well.
				if (_attractionView != null)
					CollectionHelper.Refresh(DataCollection, GetDAO<AttractionCheckupOperationViewDAO>().Get(_attractionView.Attraction_Id.Value, _attractionView.DratSerie + " " + _attractionView.DratNumber.ToString().PadLeft(6, '0'), CurrentPerson.Number.Value), item);
				else
					DataCollection.Clear();
			}
			#endregion

			#region Commands
			private MyParentCommand CheckupRegisteredAttractionOperationCommand
			{
				get
				{
					return _checkupRegisteredAttractionOperationCommand ??
						(_checkupRegisteredAttractionOperationCommand = new MyParentCommand(MyParentCommandType.Command, CheckupRegisteredAttractionOperation, UserHasRights("IN"))
						                                                	{
						                                                		Caption = "Проведение ТО"
						                                                	});
				}
			}
			
			private MyParentCommand _checkupRegisteredAttractionOperationCommand;
			private MyParentCommand CheckupRegisteredAttractionDuplicateOperationCommand
			{
				get
				{
					return _checkupRegisteredAttractionDuplicateOperationCommand ??
						(_checkupRegisteredAttractionDuplicateOperationCommand = new MyParentCommand(MyParentCommandType.Command, CheckupRegisteredAttractionDuplicateOperation, UserHasRights("IN"))
						                                                         	{
						                                                         		Caption = "Выдача дубликата"
						                                                         	});
				}
			}
			
			private MyParentCommand _checkupRegisteredAttractionDuplicateOperationCommand;
			private MyGroupCommand OperationGroupCommand = new MyGroupCommand
			                                               	{
			                                               		Caption = "",
			                                               		LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"),
			                                               		SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png")
			                                               	};
			
			private MyGroupCommand CheckupPrintGroupCommand = new MyGroupCommand
			                                                  	{
			                                                  		Caption = "",
			                                                  		LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
			                                                  		SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
			                                                  	};
			#endregion

			#region Functions
			/// <summary>
			/// The two group fields last across rebuilds, so they are cleared first. The operation
			/// group and its two commands, delete and edit are added only when IsEditing.
			/// </summary>
			protected override void CreateToolBar()
			{
				Bars.Clear();
				
				OperationGroupCommand.Commands.Clear();
				CheckupPrintGroupCommand.Commands.Clear();
				
				var barModel = new BarModel();
				Bars.Add(barModel);
				
				if (IsEditing)
				{
					OperationGroupCommand.Commands.Add(CheckupRegisteredAttractionOperationCommand);
					OperationGroupCommand.Commands.Add(CheckupRegisteredAttractionDuplicateOperationCommand);
					barModel.Commands.Add(OperationGroupCommand);
					
					barModel.Commands.Add(DeleteCommand);
					barModel.Commands.Add(EditCommand);
				}
				
				barModel.Commands.Add(ShowCommand);
				barModel.Commands.Add(RefreshCommand);
				
				ChangeToolbarVisibility();
			}
			
			/// <summary>
			/// _view is cast to IDataView of CheckupRegisteredAttractionOperation to reach its
			/// EditForm. The form gets type 27, the person, the operation id and the row. After
			/// saving, OnRefreshParent reloads the outer list, which pushes the row back into this
			/// model.
			/// </summary>
			private void CheckupRegisteredAttractionOperation()
			{
				if (CheckGuardControlByPerson(_attractionView.Person_Id.Value)) return;
				
				((IDataView<CheckupRegisteredAttractionOperation>)_view).EditForm.Execute(ExecuteType.Create, null,
				                 item => OnRefreshParent(),
				                 27L, CurrentPerson, _attractionView.Id, _attractionView);
			}
			
			/// <summary>
			/// Same form and arguments as a regular checkup, but with
			/// PlatformOperationTypeConsts.CheckupDuplicateOperation as the type.
			/// </summary>
			private void CheckupRegisteredAttractionDuplicateOperation()
			{
				if (CheckGuardControlByPerson(_attractionView.Person_Id.Value)) return;
				
				((IDataView<CheckupRegisteredAttractionOperation>)_view).EditForm.Execute(ExecuteType.Create, null,
				                 item => OnRefreshParent(),
				                 PlatformOperationTypeConsts.CheckupDuplicateOperation, CurrentPerson, _attractionView.Id, _attractionView);
			}
			
			protected override void ChangeToolbarVisibility()
			{
				base.ChangeToolbarVisibility();
				OperationGroupCommand.IsVisible = IsEditing;
				OnToolbarCreated();
			}

			/// <summary>
			/// Rows marked IsOtherInspectorate are loaded by the same Id from
			/// AttractionCheckupOtherInspectorateDAO and open in that form. All other rows open in
			/// the registered-checkup form.
			/// </summary>
			protected override void Show()
			{
				if (SelectedItem != null)
				{
					if (!SelectedItem.IsOtherInspectorate)
						_view.CheckupRegisteredAttractionOperationEditForm.Execute(ExecuteType.Preview, GetDAO<CheckupRegisteredAttractionOperationDAO>().GetById(SelectedItem.Id), null);
					else
						_view.AttractionCheckupOtherInspectorateEditForm.Execute(ExecuteType.Preview, GetDAO<AttractionCheckupOtherInspectorateDAO>().GetById(SelectedItem.Id), null);
				}
			}
			
			/// <summary>
			/// A person under guard control blocks editing. Other-inspectorate rows can only be
			/// viewed here, so editing them shows a message.
			/// </summary>
			protected override void Edit()
			{
				if (SelectedItem != null)
				{
					if (CheckGuardControlByPerson(_attractionView.Person_Id.Value)) return;
					
					if (!SelectedItem.IsOtherInspectorate)
					{
						_view.CheckupRegisteredAttractionOperationEditForm.Execute(ExecuteType.Update, GetDAO<CheckupRegisteredAttractionOperationDAO>().GetById(SelectedItem.Id), item => OnRefreshParent());
					}
					else
					{
						_view.ShowMessage("Запрещено изменять ТО, добавленное через вкладку \"ТО для друг. инсп.\"!", "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
					}
				}
			}
			
			/// <summary>
			/// Other-inspectorate rows cannot be deleted here. Other rows are deleted by Id with no
			/// confirmation prompt in this override, and then the parent reloads.
			/// </summary>
			protected override void Delete()
			{
				if (SelectedItem != null)
				{
					if (SelectedItem.IsOtherInspectorate)
					{
						_view.ShowMessage("Запрещено удалять ТО, добавленное через вкладку \"ТО для друг. инсп.\"!", "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
						return;
					}
					
					GetDAO<CheckupRegisteredAttractionOperationDAO>().DeleteAndCommit(SelectedItem.Id);
					OnRefreshParent();
				}
			}
			#endregion
		}
		
		/// <summary>
		/// Operations of one attraction, newest first. The outer EditOperation and Show set
		/// AttractionView and then read DataCollection.Count, so this list also decides which case
		/// those methods take.
		/// </summary>
		public class OperationDataViewModel : AbstractOperationDataViewModel<Operation, OperationDAO, IAttractionDataView>
		{
			private PersonView _personView;
			private AttractionView _attractionView;
			
			public OperationDataViewModel(IAttractionDataView view, PersonView personView) : base(view, personView)
			{
				_personView = personView;
				DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName((Operation x) => x.OperationDate), ListSortDirection.Descending));
			}
			
			public AttractionView AttractionView
			{
				set
				{
					// Reloads only when the value differs, so setting the same row again keeps the
					// last loaded list.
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
					// After the collection is refilled, DataCollection.Refresh applies the
					// OperationDate sort again.
					CollectionHelper.Refresh(DataCollection, GetDAO<AttractionOperationDAO>().GetAttractionOperations(_attractionView.Attraction_Id.Value, null, null), null);
					DataCollection.Refresh();
				}
				else
					DataCollection.Clear();
			}
			
			/// <summary>
			/// Delete rights are checked against the AttractionOperation table with "DL". The two
			/// results differ only in whether the caption is set.
			/// </summary>
			protected override MyCommand CreateDeleteCommand(Action action, bool withCaption)
			{
				if (withCaption)
				{
					return new MyCommand(action, Current.UserHasRights(_context.GetTableName<AttractionOperation>(), "DL"))
					{
						Caption = DeleteCaption, LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png")
					};
				}
				
				return new MyCommand(action, Current.UserHasRights(_context.GetTableName<AttractionOperation>(), "DL"))
				{
					LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png")
				};
			}
			
			/// <summary>
			/// Edit rights are checked against the AttractionOperation table with "UP". As with
			/// delete, only the caption differs.
			/// </summary>
			protected override MyCommand CreateEditCommand(Action action, bool withCaption)
			{
				if (withCaption)
				{
					return new MyCommand(action, Current.UserHasRights(_context.GetTableName<AttractionOperation>(), "UP"))
					{
						Caption = EditCaption, LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png")
					};
				}
				
				return new MyCommand(action, Current.UserHasRights(_context.GetTableName<AttractionOperation>(), "UP"))
				{
					LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png")
				};
			}
			
			protected override void CreateToolBar()
			{
				Bars.Clear();
				var barModel = new BarModel();
				Bars.Add(barModel);

				if (IsEditing)
				{
					barModel.Commands.Add(DeleteCommand);
					barModel.Commands.Add(EditCommand);
				}
				
				barModel.Commands.Add(ShowCommand);
				barModel.Commands.Add(RefreshCommand);
				
				ChangeToolbarVisibility();
			}
			
			protected override void ChangeToolbarVisibility()
			{
				base.ChangeToolbarVisibility();
				OnToolbarCreated();
			}
			
			/// <summary>
			/// A person under guard control blocks the edit. When editable, a type 1 operation is
			/// edited as the list item itself, while any other AttractionOperation is reloaded by
			/// Id first. When not editable, deregistration operations still open in update mode,
			/// and other rows show the archive message if the attraction is deregistered, or the
			/// version message if not.
			/// </summary>
			protected override void Edit()
			{
				if (SelectedItem != null)
				{
					if (CheckGuardControlByPerson(_attractionView.Person_Id.Value)) return;
					
					if (IsEditing)
					{
						// Операция по регистрации ТС
						if (SelectedItem is AttractionOperation)
						{
							// The type is read from a fresh load by Id, not from the list item.
							if (GetDAO<AttractionOperationDAO>().GetById(SelectedItem.Id).OperationType_Id == 1)
							{
								_view.AttractionRegistrationOperationEditForm.Execute(ExecuteType.Update, (AttractionOperation)SelectedItem, item => OnRefreshParent());
								return;
							}
						}
						
						if (SelectedItem is AttractionOperation)
						{
							_view.AttractionRegistrationOperationEditForm.Execute(ExecuteType.Update, GetDAO<AttractionOperationDAO>().GetById(SelectedItem.Id), item => OnRefreshParent());
							
							return;
						}
						
						// Reached only by rows that are not AttractionOperation while editing is
						// allowed.
						throw new NotSupportedException(
							string.Format("Выбранный тип операции над аттракционами не поддерживается: {0}",
						              	  SelectedItem.GetType().Name));
					}
					else if(SelectedItem is AttractionDeregistrationOperation)
					{
						_view.AttractionDeregistrationOperationEditForm.Execute(ExecuteType.Update, (AttractionDeregistrationOperation)SelectedItem, item => OnRefreshParent());
					}
					else
					{
						if (_attractionView != null && _attractionView.DeregistrationDate != null)
						{
							_view.ShowMessage("Редактирование этой операции из архива запрещено.", "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
							return;
						}
						else
						{
							_view.ShowMessage("Версия лица, связаанная с операцией отличается от текущей версии.\r\nРедактирование операции запрещено, пока не будут внесены изменения в регистрационные данные ТС!",
							                  "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
							return;
						}
					}
				}
			}

			/// <summary>
			/// Type 1 previews the list item directly, with no refresh callback. Other
			/// AttractionOperation rows are reloaded by Id and refresh the parent after the form
			/// closes. Unknown types throw.
			/// </summary>
			protected override void Show()
			{
				if (SelectedItem != null)
				{
					if (SelectedItem is AttractionOperation)
					{
						if (GetDAO<AttractionOperationDAO>().GetById(SelectedItem.Id).OperationType_Id == 1)
						{
							_view.AttractionRegistrationOperationEditForm.Execute(ExecuteType.Preview, (AttractionOperation)SelectedItem);
							return;
						}
					}
					
					if (SelectedItem is AttractionDeregistrationOperation)
					{
						_view.AttractionDeregistrationOperationEditForm.Execute(ExecuteType.Preview, (AttractionDeregistrationOperation)SelectedItem);
					}
					else if(SelectedItem is AttractionOperation)
					{
						_view.AttractionRegistrationOperationEditForm.Execute(ExecuteType.Preview, GetDAO<AttractionOperationDAO>().GetById(SelectedItem.Id), item => OnRefreshParent());
					}
					else
					{
						throw new NotSupportedException(
							string.Format("Выбранный тип операции над аттракционами не поддерживается: {0}",
						              	  SelectedItem.GetType().Name));
					}
				}
			}
			
			/// <summary>
			/// Deletion needs a selected row and a passing CheckCanDeletePaymentDocument, and then
			/// proceeds only if CheckGISGMPChargeReference returns true for a null reference.
			/// </summary>
			protected override void Delete()
			{
				if ((SelectedItem == null) || !CheckCanDeletePaymentDocument())
					return;
				long? gisGmpChargeReference = null;
				if (CheckGISGMPChargeReference(gisGmpChargeReference))
				{
					if (IsEditing)
					{
						// The order of these checks matters. The third branch takes every
						// remaining AttractionOperation, so types 1 (registration) and 95
						// (renewal) must be tested first to reach their own delete routines.
						if (SelectedItem is AttractionOperation)
						{
							if (SelectedItem.OperationType_Id == 1)
							{
								GetDAO<AttractionOperationDAO>().DeleteRegistrationOperation(GetDAO<AttractionOperationDAO>().GetById(SelectedItem.Id));
								OnRefreshParent();
								return;
							}
						}
						
						if (SelectedItem is AttractionOperation)
						{
							if (SelectedItem.OperationType_Id == 95)
							{
								GetDAO<AttractionOperationDAO>().DeleteRenewalOperation(GetDAO<AttractionOperationDAO>().GetById(SelectedItem.Id));
								OnRefreshParent();
								return;
							}
						}
						
						if (SelectedItem is AttractionOperation)
						{
							GetDAO<AttractionOperationDAO>().DeleteChangeOperation(GetDAO<AttractionOperationDAO>().GetById(SelectedItem.Id));
							OnRefreshParent();
							return;
						}
						
						if (SelectedItem is AttractionDeregistrationOperation)
						{
							// The deregistration operation is loaded again by Id before
							// DeleteAndCommit. The non-editing path below deletes the list item as
							// it is.
							GetDAO<AttractionDeregistrationOperationDAO>().DeleteAndCommit(GetDAO<AttractionDeregistrationOperationDAO>().GetById(SelectedItem.Id));
							OnRefreshParent();
							return;
						}
						
						throw new NotSupportedException(
							string.Format("Выбранный тип операции над аттракционами не поддерживается: {0}",
						              	  SelectedItem.GetType().Name));
					}
					else
					{
						// Outside editing mode only deregistration operations can be deleted.
						// Every other type gets the archive message.
						if (SelectedItem is AttractionDeregistrationOperation)
						{
							GetDAO<AttractionDeregistrationOperationDAO>().DeleteAndCommit(SelectedItem as AttractionDeregistrationOperation);
							OnRefreshParent();
							return;
						}
						
						_view.ShowMessage("Удаление этой операции из архива запрещено.", "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
					}
				}
			}
		}
		
		/// <summary>
		/// Suspensions of one attraction, newest first. AttractionChangeOperation and
		/// AttractionRenewalRegistrationOperation in the outer model read the attraction's
		/// IsSuspended flag.
		/// </summary>
		public class AttractionSuspensionDataViewModel : AbstractDataViewModel<AttractionSuspension, AttractionSuspensionDAO, IAttractionDataView>
		{
			private AttractionView _attractionView;
			
			public AttractionSuspensionDataViewModel(IAttractionDataView view) : base(view)
			{
				DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName((AttractionSuspension x) => x.DateSuspension), ListSortDirection.Descending));
			}
			
			#region Port
			protected override object[] EditFormProperties
			{
				get
				{
					return new object[] { _attractionView.Attraction_Id };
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
			#endregion
			
			#region Function
			/// <summary>
			/// Adding is refused with a message when the registration is already suspended, and
			/// skipped when no attraction is set.
			/// </summary>
			protected override void Add()
			{
				if (_attractionView != null)
				{
					if (_attractionView.IsSuspended.Value == true)
					{
						_view.ShowMessage("Регистрация аттракциона уже приостановлена!", "Внимание", MessageBoxButton.OK, MessageBoxImage.Asterisk);
						return;
					}
				}
				
				if (_attractionView != null) base.Add();
			}
			
			/// <summary>
			/// A suspension that a renewal already refers to, through
			/// AttractionRenewalOperation_Id, cannot be deleted. That early return also skips
			/// OnRefreshParent. After a delete, or after an exception shown as a message, the
			/// parent is refreshed.
			/// </summary>
			protected override void Delete()
			{
				try
				{
					if(SelectedItem.AttractionRenewalOperation_Id != null)
					{
						_view.ShowMessage("Невозможно удалить приостановку.\r\nРегистрация аттракциона по данной приостановке возобновлена.", "Внимание", MessageBoxButton.OK, MessageBoxImage.Asterisk);
						return;
					}
					
					Client.DeleteAndCommit(SelectedItem.Id);
					RefreshCollection();
				}
				catch (Exception ex)
				{
					_view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
				}
				
				OnRefreshParent();
			}

			/// <summary>
			/// With no attraction set, the list is emptied; otherwise suspensions are loaded by
			/// Attraction_Id.
			/// </summary>
			protected override void RefreshCollection(AttractionSuspension item)
			{
				if (_attractionView != null)
					CollectionHelper.Refresh(DataCollection, GetDAO<AttractionSuspensionDAO>().Get(_attractionView.Attraction_Id.Value), item);
				else
					DataCollection.Clear();
			}
			
			protected override void CreateToolBar()
			{
				Bars.Clear();
				var barModel = new BarModel();
				Bars.Add(barModel);
				
				if (IsEditing)
				{
					barModel.Commands.Add(AddCommand);
					barModel.Commands.Add(DeleteCommand);
					barModel.Commands.Add(EditCommand);
				}
				
				barModel.Commands.Add(ShowCommand);
				barModel.Commands.Add(RefreshCommand);
				
				ChangeToolbarVisibility();
			}
			
			protected override void ChangeToolbarVisibility()
			{
				base.ChangeToolbarVisibility();
				AddCommand.IsVisible = IsEditing;
				OnToolbarCreated();
			}
			#endregion
		}
		
		/// <summary>
		/// Technical checkups of one attraction. Unlike the other lists here, they are sorted
		/// oldest first by CheckupDate.
		/// </summary>
		public class AttractionTechnicalCheckupDataViewModel : AbstractDataViewModel<AttractionTechnicalCheckup, AttractionTechnicalCheckupDAO, IAttractionDataView>
		{
			private AttractionView _attractionView;
			
			#region Constructor
			public AttractionTechnicalCheckupDataViewModel(IAttractionDataView view) : base(view)
			{
				DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName((AttractionTechnicalCheckup x) => x.CheckupDate), ListSortDirection.Ascending));
			}
			#endregion

			#region Port
			protected override object[] EditFormProperties
			{
				get
				{
					return new object[] { _attractionView.Attraction_Id };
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
			#endregion

			#region Functions
			protected override void Add()
			{
				if (_attractionView != null) base.Add();
			}
			
			/// <summary>
			/// Deletes by Id through Client and shows any exception under the "Ошибка" caption. The
			/// parent is refreshed whether or not the delete succeeded.
			/// </summary>
			protected override void Delete()
			{
				try
				{
					Client.DeleteAndCommit(SelectedItem.Id);
					RefreshCollection();
				}
				catch (Exception ex)
				{
					_view.ShowMessage(ex.Message, "Ошибка", MessageBoxButton.OK, MessageBoxImage.Exclamation);
				}
				OnRefreshParent();
			}
			
			protected override void RefreshCollection(AttractionTechnicalCheckup item)
			{
				if (_attractionView != null)
					CollectionHelper.Refresh(DataCollection, GetDAO<AttractionTechnicalCheckupDAO>().Get(_attractionView.Attraction_Id.Value), item);
				else
					DataCollection.Clear();
			}
			
			protected override void CreateToolBar()
			{
				Bars.Clear();
				var barModel = new BarModel();
				Bars.Add(barModel);
				
				if (IsEditing)
				{
					barModel.Commands.Add(AddCommand);
					barModel.Commands.Add(DeleteCommand);
					barModel.Commands.Add(EditCommand);
				}
				
				barModel.Commands.Add(ShowCommand);
				barModel.Commands.Add(RefreshCommand);
				
				ChangeToolbarVisibility();
			}
			
			protected override void ChangeToolbarVisibility()
			{
				base.ChangeToolbarVisibility();
				AddCommand.IsVisible = IsEditing;
				OnToolbarCreated();
			}
			#endregion
		}
		
		/// <summary>
		/// Insurance policies of one attraction, loaded through Client by Attraction_Id and sorted
		/// newest StartDate first. There is no CreateToolBar override, so the base toolbar is used.
		/// </summary>
		public class OsagoAttractionDataViewModel : AbstractDataViewModel<OsagoAttraction, OsagoAttractionDAO, IAttractionDataView>
		{
			private AttractionView _attractionView;
			
			public OsagoAttractionDataViewModel(IAttractionDataView view) : base(view)
			{
				DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName((OsagoAttraction x) => x.StartDate), ListSortDirection.Descending));
			}
			
			protected override object[] EditFormProperties
			{
				get
				{
					return new object[] { _attractionView.Attraction_Id };
				}
			}
			
			public AttractionView AttractionView
			{
				set
				{
					// Reloads only when a different row is set.
					if (value != _attractionView)
					{
						_attractionView = value;
						RefreshCollection();
					}
				}
			}
			
			protected override void RefreshCollection(OsagoAttraction item)
			{
				if (_attractionView != null)
					CollectionHelper.Refresh(DataCollection, Client.Get(_attractionView.Attraction_Id.Value), item);
				else
					DataCollection.Clear();
			}
			
			/// <summary>
			/// Runs the base delete, then always asks the parent to reload so the outer row and the
			/// nested lists follow the change.
			/// </summary>
			protected override void Delete()
			{
				base.Delete();
				OnRefreshParent();
			}
		}
	}
}
