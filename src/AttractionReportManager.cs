/*
 * Fills Excel report templates about attractions and their owners, and shows the result to the
 * user or passes it on through ExcelHelper. Every method follows the same path: it opens Excel
 * with ExcelHelper.OpenWorkbook, saves the application's ReferenceStyle, loads a template with
 * GetXlc and takes its sheets. It then writes header cells, builds a two-dimensional object array
 * with one row per record and writes it in one call with SetCellValues, framing the range with
 * MakeTableAtRange. On the success path it restores ReferenceStyle, and ReleaseExcel always runs
 * in a finally block. Two methods load their own data through DAOs, while the others format lists
 * that the caller has already prepared.
 */
using DevExpress.XtraBars;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.Consts.Report;
using IS.DaldeNia.Core.Data.Domain.Attraction.Views;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Threading;


namespace IS.DaldeNia.UI.Attraction
{
    /// <summary>
    /// Holds no fields, so calls share nothing except the static settings they read from
    /// ExcelHelper and ClientOptionManager.
    /// </summary>
    public static class AttractionReportManager
    {
        /// <summary>
        /// The date is required and the inspectorate is optional; a null inspectorate_id is passed
        /// on to the DAO query as is, and row 2 of the sheet is then left untouched.
        /// </summary>
        public static void AttractionCheckupByOwnerOnYear(long? inspectorate_id, DateTime? date)
        {
            // This check runs before any Excel instance is opened, so a missing date needs no
            // cleanup.
            if (!date.HasValue)
                throw new Exception("Не выбрана дата отчета");

            // The time of day is replaced with 23:59:59, so the cutoff covers the whole chosen
            // day; the same value goes to the query and to the title.
            DateTime? endOfDay = new DateTime(date.Value.Year, date.Value.Month, date.Value.Day, 23, 59, 59); 

            // представление инспекции
            Inspectorate inspectorate = null;
            // The inspectorate is loaded only so its name can be printed in row 2, using a unit of
            // work separate from the one the report query uses.
            if (inspectorate_id.HasValue)
                inspectorate = new InspectorateDAO(new UnitOfWork(false)).GetById(inspectorate_id.Value);

            var attractionOperationDAO = new AttractionOperationDAO(new UnitOfWork(false));
            List<ReportAttractionCheckupByOwner> list = attractionOperationDAO.AttractionCheckupByOwnerOnYear(inspectorate_id, endOfDay.Value);

            // exel
            object excel = null;
            object workBook = null;
            object workSheetMain = null;
            object referenceStyle = null;

            // OpenWorkbook may return null; ReferenceStyle is read only from a non-null instance
            // so it can be put back after filling.
            excel = ExcelHelper.OpenWorkbook();
            if (excel != null)
                referenceStyle = ((Microsoft.Office.Interop.Excel.Application)excel).ReferenceStyle;

            try
            {
                // excel is passed by ref, so the instance that is later restored and released is
                // whatever GetXlc leaves in the variable.
                workBook = ExcelHelper.GetXlc(ReportTemplateConsts.ReportAttractionCheckupByOwnerByYear, ref excel, true);
                // The else belongs to the inner if: with template type "2" and no workbook, a
                // service run throws and an interactive run returns quietly, and finally still
                // releases Excel.
                if (ClientOptionManager.TemplatesType == "2" && workBook == null)
                    if (ExcelHelper.IsService)
                        throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");

                    else
                        return;

                workSheetMain = ExcelHelper.GetSheet(workBook, 1);
                // выгрузить в Excel
                ExcelHelper.SetCell(workSheetMain, 1, 1, string.Format("{0} на {1}", "Отчет об аттракционах по владельцам", endOfDay.Value.ToShortDateString()));

                if ((inspectorate != null))
                    ExcelHelper.SetCell(workSheetMain, 2, 1, inspectorate.Name);

                // Nine columns, one row per owner; an empty list gives a 0×9 array.
                object[,] values = new object[list.Count, 9];

                for (int i = 0; i < list.Count; i++)
                {
                    ReportAttractionCheckupByOwner report = list[i];

                    // The running number starts at 1, not at the list index.
                    values[i, 0] = i + 1;
                    values[i, 1] = report.PersonNumber.ToString();
                    values[i, 2] = report.PersonName;
                    values[i, 3] = report.PersonAddress;
                    values[i, 4] = report.TenantName;
                    values[i, 5] = report.TenantAddress;
                    values[i, 6] = report.CountAttraction;
                    values[i, 7] = report.PresentCountAttraction;
                    values[i, 8] = report.HasCheckupCountAttraction;
                }

                // Data starts at row 5, so the last row is list.Count + 4; for example, 3 owners
                // fill rows 5 to 7 in columns 1 to 9.
                ExcelHelper.SetCellValues(workSheetMain, 5, 1, list.Count + 5 - 1, 9, values);
                // The table range ends at list.Count + 5, one row below the last data row (rows 5
                // to 8 for 3 owners).
                ExcelHelper.MakeTableAtRange(workSheetMain, 5, 1, list.Count + 5, 9, false, true);

                // закрытием эксель
                if (referenceStyle != null)
                    ((Microsoft.Office.Interop.Excel.Application)excel).ReferenceStyle = ((XlReferenceStyle)referenceStyle);
            }
            finally
            {
                // A null save format is passed here, while the supervision report passes its
                // template's extension.
                ExcelHelper.ReleaseExcel(excel, workBook, null, null);
            }
        }

        /// <summary>
        /// Both dates are read with .Value, so a null start or end date throws
        /// InvalidOperationException before Excel is opened. Both lists come from the same DAO and
        /// unit of work.
        /// </summary>
        public static void ReportSupervisionAttraction(DateTime? StartDate, DateTime? EndDate)
        {
            AttractionViewDAO attractionViewDAO = new AttractionViewDAO(new UnitOfWork(false));
            PrintReportSupervisionAttraction(StartDate, EndDate, attractionViewDAO.ReportSupervisionAttraction(StartDate.Value, EndDate.Value), attractionViewDAO.ReportSupervisionPerson(StartDate.Value, EndDate.Value));
        }

        /// <summary>
        /// Fills four sheets: sheet 1 lists attractions in 13 columns from row 5, sheet 2 lists
        /// legal entities in 27 columns from row 3, sheet 3 lists entrepreneurs in 9 columns from
        /// row 3, and sheet 4 gives attraction details in 21 columns from row 3. Report feeds
        /// sheets 1 and 4; ReportPerson is split between sheets 2 and 3.
        /// </summary>
        public static void PrintReportSupervisionAttraction(DateTime? StartDate, DateTime? EndDate, List<SupervisionAttractionView> Report, List<SupervisionAttractionView> ReportPerson)
        {
            object objectExcel = null;
            object workBook = null;
            object objWorkSheetMain = null;
            object workSheetAttr = null;
            object workSheetLegal = null;
            object workSheetIP = null;
            object referenceStyle = null;
            // значения
            objectExcel = ExcelHelper.OpenWorkbook();
            if (objectExcel != null)
                referenceStyle = ((Microsoft.Office.Interop.Excel.Application)objectExcel).ReferenceStyle;
            // The template's file extension is kept and passed to ReleaseExcel as the save format.
            string reportSaveFormat = System.IO.Path.GetExtension(ReportTemplateConsts.SupervisionAttraction);
            try
            {
                workBook = ExcelHelper.GetXlc(ReportTemplateConsts.SupervisionAttraction, ref objectExcel, true);
                if (ClientOptionManager.TemplatesType == "2" && workBook == null)
                    if (ExcelHelper.IsService)
                        throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                    else
                        return;
                // лист с аттракционами
                objWorkSheetMain = ExcelHelper.GetSheet(workBook, 1);
                workSheetLegal = ExcelHelper.GetSheet(workBook, 2);
                workSheetIP = ExcelHelper.GetSheet(workBook, 3);
                workSheetAttr = ExcelHelper.GetSheet(workBook, 4);
                //Аттракционы
                object[,] objValues = new object[Report.Count, 13];
                for (int i = 0; i < Report.Count;i++)
                {
                    SupervisionAttractionView SV = Report[i];
                    objValues[i, 0] = SV.PersonGroupName;
                    objValues[i, 1] = SV.OGRN;
                    objValues[i, 2] = SV.INN;
                    objValues[i, 3] = SV.OwnerName;
                    objValues[i, 4] = SV.AttractionMark;
                    objValues[i, 5] = SV.AttractionMarkGroup;
                    objValues[i, 6] = SV.AttractionRiskGroup;
                    objValues[i, 7] = SV.InstallationPositionName;
                    objValues[i, 8] = SV.IssuedDrat;
                    // The technical checkup's serie number takes priority, and the ordinary
                    // checkup number is used only when it is null.
                    objValues[i, 9] = SV.TechnicalCheckupSerieNumber??SV.CheckupSerieNumber;
                    // The end date follows the same priority as the serie number, so for one row
                    // both values normally come from the same kind of checkup.
                    objValues[i, 10] = SV.TechnicalCheckupEndDate != null ? SV.TechnicalCheckupEndDate: SV.NextCheckupDate;
                    objValues[i, 11] = SV.InstallationPositionAddress;
                    objValues[i, 12] = SV.LastDateEdit;
                }
                // Length is rows times columns, so it is zero only when Report is empty, and the
                // bulk write is then skipped.
                if (objValues.Length > 0)
                    ExcelHelper.SetCellValues(objWorkSheetMain, 5, 1, Report.Count + 4, 13, objValues);
                // For 10 attractions the table covers rows 5 to 14.
                ExcelHelper.MakeTableAtRange(objWorkSheetMain, 5, 1, Report.Count + 4, 13, false, true);
                //ЮЛ
                List<SupervisionAttractionView> legalEntities = ReportPerson.Where(x => x.PersonGroupName.Contains("ЮЛ")).ToList();
                // Only indices 1–4, 7, 8, 10, 19, 20 and 26 are filled; the other cells of the
                // 27-column array stay null, including index 0.
                objValues = new object[legalEntities.Count, 27];
                for (int i = 0; i < legalEntities.Count; i++)
                {
                    SupervisionAttractionView SV = legalEntities[i];
                    objValues[i, 1] = SV.OwnerName;
                    objValues[i, 2] = SV.INN;
                    objValues[i, 3] = SV.OGRN;
                    objValues[i, 4] = SV.RegistrationDate;
                    objValues[i, 7] = SV.Addresperson;
                    objValues[i, 8] = SV.FactualAdres;
                    objValues[i, 10] = SV.Kpp;
                    objValues[i, 19] = SV.Email;
                    objValues[i, 20] = SV.PhoneNumber;
                    objValues[i, 26] = SV.LastDateEditPerson;
               
                }
                // Rows start at 3, so the last row is legalEntities.Count + 2.
                if (objValues.Length>0)
                    ExcelHelper.SetCellValues(workSheetLegal, 3, 1, legalEntities.Count + 2, 27, objValues);
                ExcelHelper.MakeTableAtRange(workSheetLegal, 3, 1, legalEntities.Count + 2, 27, false, true);
                //ИП
                List<SupervisionAttractionView> entrepreneurs = ReportPerson.Where(x => x.PersonGroupName.Contains("ИП")).ToList();
                // Indices 1, 4 and 6 are never set and stay null in the written range.
                objValues = new object[entrepreneurs.Count, 9];
                for (int i = 0; i < entrepreneurs.Count; i++)
                {
                    SupervisionAttractionView SV = entrepreneurs[i];
                    objValues[i, 0] = SV.OwnerName;
               
                    objValues[i, 2] = SV.OGRN;
                    objValues[i, 3] = SV.INN;
               
                    objValues[i, 5] = SV.RegistrationDate;
               
                    objValues[i, 7] = SV.RegistrationPlace;
                    objValues[i, 8] = SV.LastDateEditPerson;
               
                }
                if (objValues.Length>0)
                 ExcelHelper.SetCellValues(workSheetIP, 3, 1, entrepreneurs.Count + 2, 9, objValues);
                ExcelHelper.MakeTableAtRange(workSheetIP, 3, 1, entrepreneurs.Count + 2, 9, false, true);
                //аттракционы
                objValues = new object[Report.Count, 21];
                for (int i = 0; i < Report.Count;i++)
                {
                    SupervisionAttractionView SV = Report[i];
                    objValues[i, 0] = SV.AttractionMark;
                    objValues[i, 1] = SV.InstallationPositionAddress;
                    objValues[i, 2] = SV.ZipCode;
                    objValues[i, 3] = SV.Region;
                    objValues[i, 4] = SV.RegionDistrict;
                    objValues[i, 5] = SV.City;
                    objValues[i, 6] = SV.Street;
                    objValues[i, 7] = SV.HouseNumber;
                    objValues[i, 9] = SV.IssuedDrat;
                    objValues[i, 10] = SV.CheckupSerieNumber;
                    objValues[i, 11] = SV.AttractionMarkGroup;
                    objValues[i, 12] = SV.AttractionRiskGroup;
                    objValues[i, 14] = SV.NextCheckupDate;
                    objValues[i, 15] = SV.InstallationPositionName;
                    objValues[i, 16] = SV.INN;
                    objValues[i, 17] = SV.OGRN;
                    objValues[i, 18] = SV.OwnerName;
                    objValues[i, 20] = SV.LastDateEdit;
                }
                if (objValues.Length > 0)
                    ExcelHelper.SetCellValues(workSheetAttr, 3, 1, Report.Count + 2, 21, objValues);
                ExcelHelper.MakeTableAtRange(workSheetAttr, 3, 1, Report.Count + 2, 21, false, true);

                // выгрузка
                ExcelHelper.SetCell(objWorkSheetMain, 1, 4, string.Format(" Выгрузка за период с {0:d} по {1:d}", StartDate, EndDate));
                if (referenceStyle != null)
                    ((Microsoft.Office.Interop.Excel.Application)objectExcel).ReferenceStyle = (Microsoft.Office.Interop.Excel.XlReferenceStyle)referenceStyle;
            }
            finally
            {
                ExcelHelper.ReleaseExcel(objectExcel, workBook, reportSaveFormat, null);
            }
        }
        /// <summary>
        /// Formats a caller-supplied list into a 15-column register that starts at row 8. Unlike
        /// the other methods, it returns quietly on a missing type-"2" template even when running
        /// as a service.
        /// </summary>
        public static void PrintRegister(List<AttractionView> list, DateTime? startDate, DateTime? endDate, string inspectorateName, string title)
        {
            // exel
            object excel = null;
            object workBook = null;
            object workSheetMain = null;
            object referenceStyle = null;

            excel = ExcelHelper.OpenWorkbook();
            if (excel != null)
                referenceStyle = ((Microsoft.Office.Interop.Excel.Application)excel).ReferenceStyle;

            try
            {
                workBook = ExcelHelper.GetXlc(ReportTemplateConsts.RegisterAttraction, ref excel, true);
                if (ClientOptionManager.TemplatesType == "2" && workBook == null)            
                        return;
                   
                workSheetMain = ExcelHelper.GetSheet(workBook, 1);
                // выгрузить в Excel

                ExcelHelper.SetCell(workSheetMain, 1, 1, string.Format("{0} {1} {2} {3} {4}", title, ((startDate.HasValue || endDate.HasValue) ? " c " : ""),
                                                                                                 startDate, (startDate.HasValue || endDate.HasValue) ? " по " : "",
                                                                                                 endDate));
                ExcelHelper.SetCell(workSheetMain, 2, 1, string.Format("{0}", inspectorateName));

                object[,] values = new object[list.Count, 15];

                for (int i = 0; i < list.Count; i++)
                {
                    AttractionView view = list[i];

                    values[i, 0] = i + 1;
                    values[i, 1] = view.AttractionMark;
                    values[i, 2] = view.WorkNumber;
                    values[i, 3] = view.IssueYear;
                    values[i, 4] = view.AttractionSupplierName;
                    values[i, 5] = view.TenantName;
                    values[i, 6] = view.LeaseContractNumber;
                    values[i, 7] = view.PersonGroupName;
                    values[i, 8] = view.PersonName;
                    values[i, 9] = view.Ogrn;
                    values[i, 10] = view.Inn;
                    values[i, 11] = view.PersonAddress;
                    values[i, 12] = view.CheckupSerieNumber;
                    values[i, 13] = view.IssuedDrat;
                    values[i, 14] = view.Note;
                }

                // With 4 attractions the data fills rows 8 to 11; the bulk write is skipped for an
                // empty list, but the table is still framed.
                if (values.Length > 0) ExcelHelper.SetCellValues(workSheetMain, 8, 1, list.Count + 7, 15, values);
                ExcelHelper.MakeTableAtRange(workSheetMain, 8, 1, list.Count + 7, 15, false, true);
                // закрытием эксель
                if (referenceStyle != null)
                    ((Microsoft.Office.Interop.Excel.Application)excel).ReferenceStyle = ((XlReferenceStyle)referenceStyle);
            }
            finally
            {
                ExcelHelper.ReleaseExcel(excel, workBook, null, null);
            }
        }

        /// <summary>
        /// Reads the template type from its argument rather than from ClientOptionManager.
        /// </summary>
        public static void PrintRegistredAndDeregistAttrByPerson(List<AttractionView> attractionView, PersonView personView, string inspectorPost, string inspectorFullName, DateTime dateTimeTo, string templatesType)
        {
            // exel
            object excel = null;
            object workBook = null;
            object workSheetMain = null;
            object referenceStyle = null;

            excel = ExcelHelper.OpenWorkbook();
            // From here on any error is shown to the user in a message box, or passed on when
            // running as a service, and Excel is still released in finally, including on the
            // early return below.
            try
            {
                // ReferenceStyle is read inside the try here, so a failure while reading it also
                // reaches the message box or the rethrow.
                if (excel != null)
                    referenceStyle = ((Microsoft.Office.Interop.Excel.Application)excel).ReferenceStyle;

                workBook = ExcelHelper.GetXlc(PrintTypeConsts.PrintAttrRegistrDeregistrByPerson, ref excel, true);
                if (templatesType == "2" && workBook == null)
                    if (ExcelHelper.IsService)
                        throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                    else
                        return;

                workSheetMain = ExcelHelper.GetSheet(workBook, 1);

                // The array is 22 columns wide, but the write below spans only columns 1 to 20,
                // and indices 4, 6–9, 14, 16, 20 and 21 are never set.
                object[,] attrValues = new object[attractionView.Count, 22];

                for (int i = 0; i < attractionView.Count; i++)
                {
                    AttractionView view = attractionView[i];

                    attrValues[i, 0] = i + 1;
                    // Formatting a null date with dd.MM.yyyy gives an empty string, not an error.
                    attrValues[i, 1] = string.Format("{0:dd.MM.yyyy}", view.RegistrationDate);
                    attrValues[i, 2] = string.Format("{0} {1}", view.AttractionMark, view.AttractionType);
                    // An empty string is stored so that a missing year gives a blank cell.
                    if (view.IssueYear.HasValue)
                        attrValues[i, 3] = view.IssueYear;
                    else
                        attrValues[i, 3] = string.Empty;
                    attrValues[i, 5] = view.WorkNumber;
                    attrValues[i, 10] = view.PassportSerieNumber;
                    // Joins the passport issuer with its issue date, separated by one space.
                    attrValues[i, 11] = string.Format("{0} {1}", view.PassportEmpowered, string.Format("{0:dd.MM.yyyy}", view.PassportIssueDate));
                    attrValues[i, 12] = view.AttractionSvr;
                    attrValues[i, 13] = view.AttractionGrz;
                    // A "*" marks an attraction whose IsInConstraint is true; null counts as
                    // false.
                    attrValues[i, 15] = ((view.IsInConstraint.HasValue) && ((bool)view.IsInConstraint)) ? "*" : string.Empty;
                    // A "*" appears only for a constrained attraction whose constraint type name
                    // matches the Arrest constraint name, ignoring case.
                    attrValues[i, 17] = (((view.IsInConstraint.HasValue) && ((bool)view.IsInConstraint)) && (string.Compare(view.ConstraintTypeName, CarConstrainTypeConsts.GetConstraintName(CarConstrainTypeConsts.Arrest), true) == 0)) ? "*" : string.Empty;
                    // A "*" appears when LastDateEdit is set and differs exactly, time included,
                    // from both the registration and the deregistration dates, meaning the record
                    // was edited on some other occasion.
                    attrValues[i, 18] = ((view.LastDateEdit != null) && ((view.LastDateEdit != view.RegistrationDate) && (view.LastDateEdit != view.DeregistrationDate))) ? "*" : string.Empty;
                    // The deregistration date is shown only for archived records (IsArchive equal
                    // to 1).
                    attrValues[i, 19] = ((view.IsArchive.HasValue) && (view.IsArchive == 1)) ? string.Format("{0:dd.MM.yyyy}", view.DeregistrationDate) : string.Empty;
                }

                ExcelHelper.SetCell(workSheetMain, 2, 1, string.Format("Сведения на {0}", string.Format("{0:dd.MM.yyyy}", dateTimeTo)));

                // Both branches write name, INN and BirthDate to row 3; only a non-physical person
                // also gets the caption in row 4.
                if (personView.IsPhysical)
                    ExcelHelper.SetCell(workSheetMain, 3, 1, string.Format("{0},{1},{2}", personView.Name, personView.Inn, string.Format("{0:dd.MM.yyyy}", personView.BirthDate)));
                else
                {
                    ExcelHelper.SetCell(workSheetMain, 3, 1, string.Format("{0},{1},{2}", personView.Name, personView.Inn, string.Format("{0:dd.MM.yyyy}", personView.BirthDate)));
                    ExcelHelper.SetCell(workSheetMain, 4, 1, string.Format("Наимаенование организации, ИНН, дата регистрации"));
                }


                // Today's date, not dateTimeTo, goes to row 3, column 20.
                ExcelHelper.SetCell(workSheetMain, 3, 20, string.Format("{0:dd.MM.yyyy}", DateTime.Today));
                ExcelHelper.SetCell(workSheetMain, 5, 1, string.Format("{0}", personView.Address));


                // Data starts at row 12, so 5 attractions fill rows 12 to 16.
                if (attrValues.Length > 0) ExcelHelper.SetCellValues(workSheetMain, 12, 1, attractionView.Count + 11, 20, attrValues);

                // The signature goes four rows below the last data row: for 5 attractions that is
                // row 20.
                ExcelHelper.SetCell(workSheetMain, attractionView.Count + 15, 1, string.Format("{0} {1}", inspectorPost, inspectorFullName));

                // The table frame ends at Count + 12, one row below the data.
                ExcelHelper.MakeTableAtRange(workSheetMain, 12, 1, attractionView.Count + 12, 20, false, true);


                // закрытием эксель
                if (referenceStyle != null)
                    ((Microsoft.Office.Interop.Excel.Application)excel).ReferenceStyle = ((XlReferenceStyle)referenceStyle);
            }
            catch (Exception ex)
            {
                if (ExcelHelper.IsService)
                    throw;
                System.Windows.MessageBox.Show("Ошибка печати зарегистрированной и снятой с учета техники " + ex.Message);
            }
            finally
            {
                ExcelHelper.ReleaseExcel(excel, workBook, null, null);
            }
        }
        /// <summary>
        /// Writes one row per checkup operation and takes owner and mark data from the matching
        /// attraction in attractionList.
        /// </summary>
        public static void PrintIssuedCheckup(List<AttractionCheckupOperationView> collectionForPrint, 
            List<AttractionView> attractionList, string inspectorateLongPrintName, DateTime? startDate, DateTime? endDate, string templatesType)
        {
            object excel = null;
            object workBook = null;
            object workSheetMain = null;
            object referenceStyle = null;

            // headerRow is the first data row, and lastCell is both the array width and the last
            // column written; index 11 is never set.
            int headerRow = 5;
            int lastCell = 12;

            excel = ExcelHelper.OpenWorkbook();
            if (excel != null)
                referenceStyle = ((Microsoft.Office.Interop.Excel.Application)excel).ReferenceStyle;

            try
            {
                workBook = ExcelHelper.GetXlc(ReportTemplateConsts.ReportIssuedCheckupAttr, ref excel, true);
                if (templatesType == "2" && workBook == null)
                    if (ExcelHelper.IsService)
                        throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                    else
                        return;

                workSheetMain = ExcelHelper.GetSheet(workBook, 1);

                object[,] values = new object[collectionForPrint.Count, lastCell];

                for (int i = 0; i < collectionForPrint.Count; i++)
                {
                    AttractionCheckupOperationView item = collectionForPrint[i];
                    // A linear search for each operation that takes the first match; an operation
                    // with no matching attraction gets null in every attraction-based cell through
                    // the ?. operators.
                    var attr = attractionList.Where(x => x.Attraction_Id == item.Attraction_Id).FirstOrDefault();

                    values[i, 0] = i + 1;
                    values[i, 1] = attr?.AttractionMark;
                    // IssuedGRZ is preferred and AttractionGrz is the fallback; the result is null
                    // when the attraction is missing or both are null.
                    string IssuedGRZ = attr?.IssuedGRZ == null ? attr?.AttractionGrz : attr?.IssuedGRZ;
                    // Column 3 always receives a single space.
                    values[i, 2] = " ";
                    values[i, 3] = ReportHelper.GetLetter(IssuedGRZ);
                    values[i, 4] = ReportHelper.GetRoundNumbers(IssuedGRZ);
                    values[i, 5] = attr?.PersonName;
                    values[i, 6] = attr?.PersonAddress;
                    values[i, 7] = item.Serie;
                    // The number is padded with zeros to six digits, so 42 becomes "000042";
                    // longer numbers are left whole, and a missing number gives a space.
                    values[i, 8] = item.Number.HasValue? item.Number.ToString().PadLeft(6, '0') : " ";
                    values[i, 9] = string.Format("{0:dd.MM.yyyy}", item.CheckupDate);
                    values[i, 10] = string.Format("{0:dd.MM.yyyy}", item.NextCheckupDate);
                }

                // A null start or end date prints as an empty string in the title.
                ExcelHelper.SetCell(workSheetMain, 1, 1, string.Format("Реестр выданных талонов c {0:dd.MM.yyyy} по {1:dd.MM.yyyy}", startDate, endDate));
                ExcelHelper.SetCell(workSheetMain, 2, 1, inspectorateLongPrintName);

                // With 3 operations the data fills rows 5 to 7; this method writes even an empty
                // array, with no length check.
                ExcelHelper.SetCellValues(workSheetMain, headerRow, 1, collectionForPrint.Count + headerRow - 1, lastCell, values);
                ExcelHelper.MakeTableAtRange(workSheetMain, headerRow, 1, collectionForPrint.Count + headerRow - 1, lastCell, false, true);

                // закрытием эксель
                if (referenceStyle != null)
                    ((Microsoft.Office.Interop.Excel.Application)excel).ReferenceStyle = ((XlReferenceStyle)referenceStyle);
            }
            finally
            {
                ExcelHelper.ReleaseExcel(excel, workBook, null, null);
            }
        }

        /// <summary>
        /// Each attraction in the dictionary becomes a block of rows, one per operation, starting
        /// at row 12. The attraction's own details go only in the first row of its block, and the
        /// per-attraction columns are then merged down the block.
        /// </summary>
        public static void PrintOperationAttrByPerson(Dictionary<AttractionView, List<Operation>> attractionDictionary, PersonView personView, string inspectorPost, string inspectorFullName, DateTime dateTimeFrom, DateTime? dateTimeTo, string templatesType)
        {
            // exel
            object excel = null;
            object workBook = null;
            object workSheetMain = null;
            object referenceStyle = null;

            excel = ExcelHelper.OpenWorkbook();
            try
            {
                // rowNumber is always the first free row; each block moves it forward by its
                // number of operations.
                int rowNumber = 12;

                if (excel != null)
                    referenceStyle = ((Microsoft.Office.Interop.Excel.Application)excel).ReferenceStyle;

                workBook = ExcelHelper.GetXlc(PrintTypeConsts.PrintAttrOperationByPerson, ref excel, true);
                if (templatesType == "2" && workBook == null)
                    if (ExcelHelper.IsService)
                        throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                    else
                        return;

                // лист с аттракционами
                var order = 1;
                workSheetMain = ExcelHelper.GetSheet(workBook, 1);
               
                foreach (KeyValuePair<AttractionView, List<Operation>> keyValue in attractionDictionary)
                {
                    List<Operation> operations = keyValue.Value;
                    object[,] attrValues = new object[operations.Count, 17];
                    // The last known GRZ and SVR start as a single space and are reset for each
                    // attraction, so values never carry over from one attraction's block to the
                    // next.
                    string grz = " ";
                    string svr = " ";
                    for (int i = 0; i < operations.Count; i++)
                    {
                        Operation operation = operations[i];
                        if (i == 0)
                        {
                            var attractionView = keyValue.Key;
                            attrValues[i, 0] = order++;
                            attrValues[i, 3] = string.Format("{0:dd.MM.yyyy}", attractionView.RegistrationDate);
                            attrValues[i, 4] = string.Format("{0} {1}", attractionView.AttractionMark, attractionView.AttractionMarkGroup);
                            attrValues[i, 5] = attractionView.IssueYear.HasValue ? attractionView.IssueYear.ToString() : " ";
                            // The deregistration date comes from the attraction and is printed
                            // only in the block's first row; null prints as empty.
                            attrValues[i, 16] = string.Format("{0:dd.MM.yyyy}", attractionView.DeregistrationDate);
                            attrValues[i, 8] = attractionView.WorkNumber;
                        }

                        attrValues[i, 1] = string.Format("{0:dd.MM.yyyy}", operation.OperationDate);


                        // Every operation must have a non-null OperationType.
                        attrValues[i, 2] = operation.OperationType.Name;

                        // The as cast gives null for an operation that is not an
                        // AttractionOperation, and reading its members next would then throw into
                        // the catch below, so every operation must be an AttractionOperation.
                        AttractionOperation attrOperation = operation as AttractionOperation;
                        // AttractionSvr wins over CustomSvrSerieNumber, and whichever is used
                        // becomes the carried value: SVRs "A", blank, "B" show as A, A, B.
                        if (!string.IsNullOrWhiteSpace(attrOperation.AttractionSvr) || !string.IsNullOrWhiteSpace(attrOperation.CustomSvrSerieNumber))
                        {
                            attrValues[i, 14] = !string.IsNullOrWhiteSpace(attrOperation.AttractionSvr) ? attrOperation.AttractionSvr : attrOperation.CustomSvrSerieNumber;
                            svr = !string.IsNullOrWhiteSpace(attrOperation.AttractionSvr) ? attrOperation.AttractionSvr : attrOperation.CustomSvrSerieNumber;
                        }
                        else
                            attrValues[i, 14] = svr;

                        // The GRZ is carried forward the same way, so a blank GRZ repeats the last
                        // one seen in this block.
                        if (!string.IsNullOrWhiteSpace(attrOperation.AttractionGrz))
                        {
                            attrValues[i, 15] = attrOperation.AttractionGrz;
                            grz = attrOperation.AttractionGrz;
                        }
                        else
                            attrValues[i, 15] = grz;
                    }

                    if (attrValues.Length > 0)
                        ExcelHelper.SetCellValues(workSheetMain, rowNumber, 1, rowNumber + keyValue.Value.Count - 1, 17, attrValues);

                    // These 1-based columns hold the per-attraction values that are set only on
                    // the first row (order, registration date, mark, year, work number,
                    // deregistration date), and they are merged over the block's rows.
                    foreach (int col in new int[] { 1, 4, 5, 6, 9, 17 })
                        ExcelHelper.MergeColumnAutoSize(workSheetMain, col, rowNumber, rowNumber + keyValue.Value.Count - 1);


                    rowNumber = rowNumber + keyValue.Value.Count;

                }

                // A null dateTimeTo prints as nothing after "по".
                ExcelHelper.SetCell(workSheetMain, 2, 1, string.Format("Сведения c {0} по {1}", string.Format("{0:dd.MM.yyyy}", dateTimeFrom), string.Format("{0:dd.MM.yyyy}", dateTimeTo)));

                if (personView.IsPhysical)
                    ExcelHelper.SetCell(workSheetMain, 3, 1, string.Format("{0},{1},{2}", personView.Name, personView.Inn, string.Format("{0:dd.MM.yyyy}", personView.BirthDate)));
                else
                {
                    ExcelHelper.SetCell(workSheetMain, 3, 1, string.Format("{0},{1},{2}", personView.Name, personView.Inn, string.Format("{0:dd.MM.yyyy}", personView.BirthDate)));
                    ExcelHelper.SetCell(workSheetMain, 4, 1, string.Format("Наимаенование организации, ИНН, дата регистрации"));
                }
               
               
                // Today's date goes to row 3, column 17, matching the 17-column layout.
                ExcelHelper.SetCell(workSheetMain, 3, 17, string.Format("{0:dd.MM.yyyy}", DateTime.Today));
                ExcelHelper.SetCell(workSheetMain, 5, 1, string.Format("{0}", personView.Address));

                ExcelHelper.SelectCell(workSheetMain, 1, 1);

                // After the loop, rowNumber is the first row after the last block, so the
                // signature lands five rows later: blocks ending at row 14 put it at row 20.
                ExcelHelper.SetCell(workSheetMain, rowNumber + 5, 1, string.Format("{0} {1}", inspectorPost, inspectorFullName));

                // The frame runs from row 12 to rowNumber, one row below the last block.
                ExcelHelper.MakeTableAtRange(workSheetMain, 12, 1, rowNumber, 17, false, true);


                // закрытием эксель
                if (referenceStyle != null)
                    ((Microsoft.Office.Interop.Excel.Application)excel).ReferenceStyle = ((XlReferenceStyle)referenceStyle);
            }
            catch (Exception ex)
            {
                if (ExcelHelper.IsService)
                    throw;
                // In an interactive run the error is only shown in a message box, so the caller
                // sees a normal return.
                System.Windows.MessageBox.Show("Ошибка печати cведений об аттракционах, по которым проводились операции " + ex.Message);
            }
            finally
            {
                ExcelHelper.ReleaseExcel(excel, workBook, null, null);
            }
        }
    }
}
