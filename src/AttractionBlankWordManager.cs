/*
 * Fills Word templates (checkup coupons, attraction registration certificates, a reference listing
 * registration operations and a reconciliation act) and Excel registers of a person's attractions
 * with data from view and operation objects. Most methods follow the same sequence: start an
 * Office instance through WordHelper or ExcelHelper, load a template chosen by a PrintTypeConsts
 * key, write values into named template fields or cells, then release the instance, usually in a
 * finally block. A templatesType of "2" is the Open Office mode; some methods refuse it up front,
 * while others detect it by GetDoc or GetXlc returning null. The static IsService flag of the
 * helpers decides whether a failure is thrown to the caller or shown to the user through
 * MdiManager. The class holds no fields, so calls are independent of each other.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Helpers;
using System.Windows;
using Microsoft.Office.Interop.Excel;
using IS.DaldeNia.Core.Configuration;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Platform.Common;

namespace IS.DaldeNia.UI.Attraction
{
    /// <summary>
    /// Holds no state of its own; each method reads only its arguments and the static helpers and
    /// constants it calls, so methods can be called in any order.
    /// </summary>
    public static class AttractionBlankWordManager
    {
        /// <summary>
        /// Печать талона
        /// </summary>
        /// <param name="item">Аттракцион</param>
        /// <param name="checkup"></param>
        /// <param name="removeCommas"></param>
        /// <param name="templatesType"> </param>
        public static void PrintTO(AttractionView item, CheckupRegisteredAttractionOperation checkup, bool removeCommas, string templatesType)
        {
            // Open Office mode is rejected before any Word instance is started, so nothing needs
            // releasing on this path: service mode throws, interactive mode shows the
            // unsupported-format warning and returns.
            if (templatesType == "2")
            {
                // Under a service there is no user to see a message box, so the failure has to
                // travel up as an exception instead.
                if (WordHelper.IsService)
                {
                    throw new Exception(
                        "Включена печать в Open Office. Не удалось загрузить шаблон!");
                }
                MdiManager.ShowMessage(PrintTypeConsts.UnsupportedOpenOffice, "Внимание!",
                                       MessageBoxButton.OK, MessageBoxImage.Exclamation);
                // Returning here leaves the coupon unprinted without raising an error to the
                // caller.
                return;
            }

            // Both handles are declared outside the try block so the finally block can pass them
            // to ReleaseWord even when OpenWorkbook or GetDoc throws partway through.
            object wordApp = null;
            object wordDocument = null;
            try
            {
                // Starts the Word instance that GetDoc then uses to open the coupon template.
                wordApp = WordHelper.OpenWorkbook();

                // wordApp is passed by ref, so whatever GetDoc leaves in the variable is what the
                // fill calls and the final ReleaseWord receive.
                wordDocument = WordHelper.GetDoc(PrintTypeConsts.PrintAt, ref wordApp, null);

                //Ниже идет заполнение полей шаблона отчета
                WordHelper.SetTemplate(wordDocument, wordApp, "AttractionMarkGroup", item.AttractionMarkGroup);
                // Field names such as "AttractionMark" must match the names in the PrintAt
                // template exactly; PrintCheckupForOtherInspectorate fills the same template with
                // the same names.
                WordHelper.SetTemplate(wordDocument, wordApp, "AttractionMark", item.AttractionMark);

                // The installation name and address go into separate fields; only the address
                // passes through RemoveCommas, which gets the caller's removeCommas flag.
                WordHelper.SetTemplate(wordDocument, wordApp, "InstallationName", item.InstallationPositionName);
                WordHelper.SetTemplate(wordDocument, wordApp, "InstallationAddress",
                                       ReportHelper.RemoveCommas(item.InstallationPositionAddress, removeCommas));

                // The special marks text is divided between two template fields: SpecialNotes gets
                // the first piece from GetFirstTillWhitespace with 20 as its length argument,
                // SpecialNotes2 gets the rest from GetRestFromWhitespace with the same 20. A null
                // or empty piece is replaced by a single space.
                WordHelper.SetTemplate(wordDocument, wordApp, "SpecialNotes",
                                       !string.IsNullOrEmpty(ReportHelper.GetFirstTillWhitespace(checkup.SpecialMarks, 20))
                                           ? ReportHelper.GetFirstTillWhitespace(checkup.SpecialMarks, 20)
                                           : " ");
                // The helper is called twice, once for the emptiness test and once for the value,
                // so both calls must return the same text for the same input.
                WordHelper.SetTemplate(wordDocument, wordApp, "SpecialNotes2",
                                       !string.IsNullOrEmpty(ReportHelper.GetRestFromWhitespace(checkup.SpecialMarks, 20, 0))
                                           ? ReportHelper.GetRestFromWhitespace(checkup.SpecialMarks, 20, 0)
                                           : " ");

                // IssuedDrat fills the AdmissionTicket field; when it is null a single space is
                // written instead of null.
                WordHelper.SetTemplate(wordDocument, wordApp, "AdmissionTicket",
                                       item.IssuedDrat != null ? item.IssuedDrat : " ");
            }
            catch (Exception exp)
            {
                // Service mode rethrows the original exception unchanged, keeping its stack trace;
                // the finally block still releases Word first.
                if (WordHelper.IsService)
                {
                    throw;
                }

                // Interactive mode reports the error with the exception attached and does not
                // rethrow, so the caller returns normally after a failed print.
                MdiManager.ShowMessage("Ошибка при печати талона.", exp);
            }
            finally
            {
                // Release
                WordHelper.ReleaseWord(wordApp, wordDocument);
            }
        }


        /// <summary>
        /// Печать талона для Ханты Мансийского АО
        /// </summary>
        /// <param name="item">Аттракцион</param>
        /// <param name="removeCommas"></param>
        /// <param name="templatesType"> </param>
        /// <param name="nextCheckUpDate"></param>
        public static void PrintTO_HMAO(AttractionView item, bool removeCommas, string templatesType, DateTime? nextCheckUpDate =default(DateTime?))
        {
            //Проверка на OpenOffice
            if (templatesType == "2")
            {
                // In service mode the HMAO coupon is refused like the other forms; outside service
                // mode no message is shown and filling goes on with the HMAO template even in Open
                // Office mode.
                if (WordHelper.IsService)
                {
                    throw new Exception(
                        "Включена печать в Open Office. Не удалось загрузить шаблон!");
                }
            }

            // Font name used only for the GetFont width measurements below; the measured value is
            // passed on to SetTemplate together with the text.
            const string FONT = "Arial";

            // SCALE_X is the width budget passed to GetFont for the address, together with a 7.5
            // font step and a margin of 1. The Inspectorate line below is measured with a width of
            // 436.
            const int SCALE_X = 237;
            const float WIDTH_FONT_STEP = 7.5f;

            const float MARGIN_3_3 = 1f;

            // Declared before try so the finally block can release whatever was opened, even after
            // an early failure.
            object wordApp = null;
            object wordDocument = null;
            try
            {
                //Открытие инстанса шаблона отчета
                wordApp = WordHelper.OpenWorkbook();
                //Получения доступа к закладкам шаблона отчета
                wordDocument = WordHelper.GetDoc(PrintTypeConsts.PrintAt_HMAO, ref wordApp, null);

                //Ниже идет заполнение полей шаблона отчета
                WordHelper.SetTemplate(wordDocument, wordApp, "AttractionMarkGroup",
                                       item.AttractionMarkGroup != null ? item.AttractionMarkGroup : string.Empty, 18, -1f, true);
                // Null mark group, mark and person name values become empty strings first; the
                // numeric and boolean arguments that follow each value are passed to SetTemplate
                // unchanged.
                WordHelper.SetTemplate(wordDocument, wordApp, "AttractionMark",
                                       item.AttractionMark != null ? item.AttractionMark : string.Empty, 35, -1f, true);

                // PersonName is written with 28 and the same -1f and true trailing arguments as
                // the two mark fields above it.
                WordHelper.SetTemplate(wordDocument, wordApp, "PersonName", item.PersonName != null ? item.PersonName : string.Empty, 28, -1f, true);

                // The InstallationAddress field is filled from InstallationPosition, not from
                // InstallationPositionAddress, after the optional comma removal.
                string installationPosition = ReportHelper.RemoveCommas(item.InstallationPosition, removeCommas);

                // Width is measured on the text after comma removal, so the value handed to
                // SetTemplate matches the string that is actually printed.
                float widthFont = WordHelper.GetFont(FONT, installationPosition, SCALE_X, WIDTH_FONT_STEP, MARGIN_3_3);
                WordHelper.SetTemplate(wordDocument, wordApp, "InstallationAddress",
                                       installationPosition != null ? installationPosition : string.Empty, 23, widthFont);


                // An explicit nextCheckUpDate argument takes priority; only when it is null does
                // the item's own NextCheckupDate go to the field.
                if (nextCheckUpDate == null)
                {
                    // The "MMMM yyyy г." format writes the full month name in the current culture,
                    // the four-digit year and the literal text " г."; a missing date gives an
                    // empty field.
                    WordHelper.SetTemplate(wordDocument, wordApp, "NextCheckupDate",
                                           item.NextCheckupDate != null
                                               ? item.NextCheckupDate.Value.ToString("MMMM yyyy г.")
                                               : string.Empty);
                }
                else
                {
                    // This branch runs only when the argument has a value, so the same month and
                    // year format is applied to it.
                    WordHelper.SetTemplate(wordDocument, wordApp, "NextCheckupDate",
                                           nextCheckUpDate != null
                                               ? nextCheckUpDate.Value.ToString("MMMM yyyy г.")
                                               : null);
                }

                // The Inspectorate line is measured with a width of 436, wider than the address
                // budget, using the same font step and margin.
                widthFont = WordHelper.GetFont(FONT, item.Inspectorate, 436, WIDTH_FONT_STEP, MARGIN_3_3);

                // The last argument here is false, while the mark and person fields above pass
                // true.
                WordHelper.SetTemplate(wordDocument, wordApp, "Inspectorate",
                                       item.Inspectorate != null ? item.Inspectorate : string.Empty, 40, widthFont,false);

                // The SVR text is split on spaces with empty entries dropped: "AB  123456" gives
                // ["AB", "123456"]. A null AttractionSvr leaves svrParts null through the ?.
                // operator.
                string[] svrParts = item.AttractionSvr?.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);

                // The first token goes to Serie with 5 as the extra argument; with no tokens or a
                // null value the field is set to an empty string.
                if (svrParts != null && svrParts.Length > 0)
                {
                    WordHelper.SetTemplate(wordDocument, wordApp, "Serie",
                                           svrParts[0], 5);
                }
                else
                {
                    WordHelper.SetTemplate(wordDocument, wordApp, "Serie",
                                           string.Empty);
                }

                // The second token goes to Number with 4; a single-token value such as "AB" fills
                // Serie and leaves Number empty. Any tokens after the second are not printed.
                if (svrParts != null && svrParts.Length > 1)
                {
                    WordHelper.SetTemplate(wordDocument, wordApp, "Number",
                                           svrParts[1], 4);
                }
                else
                {
                    WordHelper.SetTemplate(wordDocument, wordApp, "Number",
                                           string.Empty);
                }
            }
            catch (Exception exp)
            {
                // Same error policy as PrintTO: rethrow under a service, otherwise show a message
                // and return normally; Word is released in finally either way.
                if (WordHelper.IsService)
                {
                    throw;
                }

                MdiManager.ShowMessage("Ошибка при печати талона.", exp);
            }
            finally
            {
                // Release
                WordHelper.ReleaseWord(wordApp, wordDocument);
            }
        }

        /// <summary>
        /// Печать талона о проведении проверки, составленного инспекцией, не осуществлявшей регистрацию
        /// </summary>
        /// <param name="item">Аттракцион</param>
        /// <param name="removeCommas"></param>
        /// <param name="templatesType"> </param>
        public static void PrintCheckupForOtherInspectorate(AttractionCheckupOtherInspectorate item, string templatesType, bool removeCommas)
        {
            // Unlike PrintTO, templatesType comes before removeCommas in this signature, so
            // callers must pass the arguments in this order.
            if (templatesType == "2")
            {
                if (WordHelper.IsService)
                {
                    throw new Exception(
                        "Включена печать в Open Office. Не удалось загрузить шаблон!");
                }
                MdiManager.ShowMessage(PrintTypeConsts.UnsupportedOpenOffice, "Внимание!",
                                       MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // Kept outside try so the finally block can release both handles after a failure in
            // OpenWorkbook or GetDoc.
            object wordApplication = null;
            object wordDocument = null;
            try
            {
                wordApplication = WordHelper.OpenWorkbook();

                // Uses the same PrintAt template as PrintTO, so the field names below are the
                // same; only the data source differs.
                wordDocument = WordHelper.GetDoc(PrintTypeConsts.PrintAt, ref wordApplication, null);

                //Ниже идет заполнение полей шаблона отчета
                WordHelper.SetTemplate(wordDocument, wordApplication, "AttractionMarkGroup", item.AttractionMark.AttractionMarkGroup.Name);
                // Mark, mark group and installation position are read through nested objects
                // without null checks; a null one throws inside try and is handled by the catch
                // block below.
                WordHelper.SetTemplate(wordDocument, wordApplication, "AttractionMark", item.AttractionMark.Name);

                // The installation name comes from AttractionInstallationPosition.Name and the
                // address from its Address, which is the only value that passes through
                // RemoveCommas.
                WordHelper.SetTemplate(wordDocument, wordApplication, "InstallationName", item.AttractionInstallationPosition.Name);
                WordHelper.SetTemplate(wordDocument, wordApplication, "InstallationAddress",
                                       ReportHelper.RemoveCommas(item.AttractionInstallationPosition.Address, removeCommas));

                // Special marks are split into SpecialNotes and SpecialNotes2 with the same 20
                // argument as in PrintTO; an empty piece is printed as a single space.
                WordHelper.SetTemplate(wordDocument, wordApplication, "SpecialNotes",
                                       !string.IsNullOrEmpty(ReportHelper.GetFirstTillWhitespace(item.SpecialMarks, 20))
                                           ? ReportHelper.GetFirstTillWhitespace(item.SpecialMarks, 20)
                                           : " ");
                WordHelper.SetTemplate(wordDocument, wordApplication, "SpecialNotes2",
                                       !string.IsNullOrEmpty(ReportHelper.GetRestFromWhitespace(item.SpecialMarks, 20, 0))
                                           ? ReportHelper.GetRestFromWhitespace(item.SpecialMarks, 20, 0)
                                           : " ");

                // The registration certificate number goes into the AdmissionTicket field; null
                // becomes a single space.
                WordHelper.SetTemplate(wordDocument, wordApplication, "AdmissionTicket",
                                       item.RegistrationCertificateNumber != null ? item.RegistrationCertificateNumber : " ");
            }
            catch (Exception exp)
            {
                // Service mode rethrows unchanged; interactive mode shows the error, and the
                // finally block releases Word on both paths.
                if (WordHelper.IsService)
                {
                    throw;
                }

                MdiManager.ShowMessage("Ошибка при печати талона.", exp);
            }
            finally
            {
                // Release
                WordHelper.ReleaseWord(wordApplication, wordDocument);
            }
        }

        /// <summary>
        /// Chooses which registration certificate template PrintDrat loads and which extra field
        /// groups it fills; any value outside the switch there throws NotImplementedException.
        /// </summary>
        public enum PrintVariant
        {
            SpecialDocument,
            A4var1,
            A4var2,
            SpecialDocument2018,
            /// <summary>
            /// The two 2019 variants share one fill block in PrintDrat and are the only ones that
            /// skip the early PersonAddress fill.
            /// </summary>
            BlankDocument2019,
            BlankDocument2019_Return,
        }

        /// <summary>
        /// Печать свидетельства о регистрации аттракциона
        /// </summary>
        /// <param name="item">Аттракцион</param>
        /// <param name="variant"></param>
        /// <param name="templatesType"> </param>
        /// <param name="removeCommas"></param>
        /// <param name="isExcludeAttractionInstallationPositionName"></param>
        /// <param name="printSettings"></param>
        public static void PrintDrat(AttractionView item, PrintVariant variant, string templatesType,
                                     bool removeCommas, bool isExcludeAttractionInstallationPositionName,
                                     BaseAttractionRegistrationFormDisplaySettings printSettings)
        {
            // A null item makes the method do nothing at all, without starting Word.
            if (item != null)
            {
                // Запуск word
                var wordApplication = WordHelper.OpenWorkbook();

                object wordDocument = null;

                // Each variant maps to one PrintTypeConsts template key; GetDoc receives the
                // application by ref, like the other methods.
                switch (variant)
                {
                    case PrintVariant.SpecialDocument:
                        wordDocument = WordHelper.GetDoc(PrintTypeConsts.PrintDrat, ref wordApplication, null);
                        break;
                    case PrintVariant.A4var1:
                        wordDocument = WordHelper.GetDoc(PrintTypeConsts.PrintDratA4, ref wordApplication, null);
                        break;
                    case PrintVariant.A4var2:
                        wordDocument = WordHelper.GetDoc(PrintTypeConsts.PrintDratA4v2, ref wordApplication, null);
                        break;
                    case PrintVariant.SpecialDocument2018:
                        wordDocument = WordHelper.GetDoc(PrintTypeConsts.PrintDrat2018, ref wordApplication, null);
                        break;
                    case PrintVariant.BlankDocument2019:
                        wordDocument = WordHelper.GetDoc(PrintTypeConsts.PrintDrat2019, ref wordApplication, null);
                        break;
                    case PrintVariant.BlankDocument2019_Return:
                        wordDocument = WordHelper.GetDoc(PrintTypeConsts.PrintDrat2019_Return, ref wordApplication, null);
                        break;
                    // Reached only for an enum value not listed above; it is thrown after Word was
                    // started and outside the try block below.
                    default:
                        throw new NotImplementedException("Данный вариант печати не поддерживается.");
                }

                // The Open Office check runs only after the template is requested, because a null
                // document is what signals failure. The Word instance opened above is released.
                if (templatesType == "2" && wordDocument == null)
                {
                    WordHelper.ReleaseWord(wordApplication);
                    if (WordHelper.IsService)
                    {
                        throw new Exception(
                            "Включена печать в Open Office. Не удалось загрузить шаблон!");
                    }
                    return;
                }
                // Any fill error is rethrown wrapped, with the inner exception text in the
                // message; finally releases Word on both paths.
                try
                {
                    //Ниже идет заполнение полей шаблона отчета
                    WordHelper.SetTemplate(wordDocument, wordApplication, "AttractionMarkGroup", item.AttractionMarkGroup);
                    // Fields from here to the variant checks are written for every variant, so
                    // each template is expected to contain these names.
                    WordHelper.SetTemplate(wordDocument, wordApplication, "AttractionMark", item.AttractionMark);
                    WordHelper.SetTemplate(wordDocument, wordApplication, "Classification", item.PotentialBiomechanicalRisk);
                    WordHelper.SetTemplate(wordDocument, wordApplication, "IssueYear", item.IssueYear.ToString());
                    WordHelper.SetTemplate(wordDocument, wordApplication, "CountryFactory", item.ManufacturerCountry);
                    // OriginFactory, Certificate, PersonName and the address fields are converted
                    // with ToString() directly; a null value throws, and the catch block wraps the
                    // error.
                    WordHelper.SetTemplate(wordDocument, wordApplication, "OriginFactory", item.CurrentOriginFactory.ToString());
                    WordHelper.SetTemplate(wordDocument, wordApplication, "Certificate", item.CurrentCertificate.ToString());
                    // WorkNumber falls back to a single space when null, through ?. and ??.
                    WordHelper.SetTemplate(wordDocument, wordApplication, "WorkNumber", item.WorkNumber?.ToString() ?? " ");
                    WordHelper.SetTemplate(wordDocument, wordApplication, "PersonName", item.PersonName.ToString());

                    // The 2019 variants skip PersonAddress here because their own block further
                    // down fills it, choosing between the owner address and the installation
                    // position name from printSettings.
                    if ((PrintVariant.BlankDocument2019 != variant)
                        && (PrintVariant.BlankDocument2019_Return != variant))
                        WordHelper.SetTemplate(wordDocument, wordApplication, "PersonAddress",
                                       ReportHelper.RemoveCommas(item.PersonAddress.ToString(), removeCommas));
                    // Tenant name, tenant address and installation position all go through
                    // RemoveCommas with the same removeCommas flag.
                    WordHelper.SetTemplate(wordDocument, wordApplication, "TenantName",
                                           ReportHelper.RemoveCommas(item.TenantName.ToString(), removeCommas));
                    WordHelper.SetTemplate(wordDocument, wordApplication, "TenantAddress",
                                           ReportHelper.RemoveCommas(item.TenantAddress.ToString(), removeCommas));
                    WordHelper.SetTemplate(wordDocument, wordApplication, "InstallationPosition",
                                           ReportHelper.RemoveCommas(item.InstallationPosition.ToString(), removeCommas));
                    // Dates are printed with ToShortDateString, so their layout follows the
                    // current culture; a null date gives an empty field.
                    WordHelper.SetTemplate(wordDocument, wordApplication, "ExpiryDate",
                                           item.ExpiryDate == null ? "" : item.ExpiryDate.Value.ToShortDateString());
                    WordHelper.SetTemplate(wordDocument, wordApplication, "PassportSerieNumber", item.PassportSerieNumber);
                    // A missing InventoryNumber prints as an empty string rather than the text of
                    // a null value.
                    WordHelper.SetTemplate(wordDocument, wordApplication, "InventoryNumber",
                                           item.InventoryNumber.HasValue ? item.InventoryNumber.ToString() : "");
                    WordHelper.SetTemplate(wordDocument, wordApplication, "PassportIssueDate",
                                           item.PassportIssueDate == null ? "" : item.PassportIssueDate.Value.ToShortDateString());
                    // The inspector name is right-padded with spaces to 40 characters; a longer
                    // name is written unchanged, and a null name throws.
                    WordHelper.SetTemplate(wordDocument, wordApplication, "InspectorFIO", item.InspectorName.PadRight(40, ' '));
                    // When ShortPrintInspectorate is empty, a run of spaces followed by the word
                    // "района" is printed so the form keeps its layout.
                    WordHelper.SetTemplate(wordDocument, wordApplication, "InspectorateShort", !string.IsNullOrEmpty(item.ShortPrintInspectorate) ? item.ShortPrintInspectorate : "                                            района");

                    // Registration start and end dates use the short date pattern; a date without
                    // a value gives an empty field.
                    WordHelper.SetTemplate(wordDocument, wordApplication, "issue_date", item.RegistrationDate.HasValue ? item.RegistrationDate.GetValueOrDefault().ToShortDateString() : string.Empty ?? "");
                    WordHelper.SetTemplate(wordDocument, wordApplication, "end_date", item.DateEndRegistration.HasValue ? item.DateEndRegistration.GetValueOrDefault().ToShortDateString() : string.Empty ?? "");
                    // Day is zero-padded to two digits, for example 5 becomes "05". A null
                    // RegistrationDate gives an empty day and month.
                    WordHelper.SetTemplate(wordDocument, wordApplication, "DayIssue", string.Format("{0,0:d2}", item.RegistrationDate?.Day));
                    // The month name comes from DateHelper.GetStringMonth for the registration
                    // month number; with no date the field is empty.
                    WordHelper.SetTemplate(wordDocument, wordApplication, "MonthIssue",
                                           item.RegistrationDate.HasValue ? DateHelper.GetStringMonth(item.RegistrationDate.Value.Month) : string.Empty);
                    // The year field gets the last two characters of the four-digit year via
                    // Substring(2, 2); with no registration date the value passed is null.
                    WordHelper.SetTemplate(wordDocument, wordApplication, "YearIssue",
                                           item.RegistrationDate != null
                                               ? item.RegistrationDate.GetValueOrDefault().Year.ToString().Substring(2, 2)
                                               : null);

                    // Only the A4 second variant has separate SVR serie and number fields.
                    if (PrintVariant.A4var2 == variant)
                    {
                        // A blank DratSerie falls back to CustomSvrSerieNumber.
                        WordHelper.SetTemplate(wordDocument, wordApplication, "SVRSerie", string.IsNullOrWhiteSpace(item.DratSerie)? item.CustomSvrSerieNumber : item.DratSerie);
                        // DratNumber is left-padded with zeros to six characters: 123 becomes
                        // "000123".
                        WordHelper.SetTemplate(wordDocument, wordApplication, "SVRNumber", item.DratNumber.ToString().PadLeft(6, '0'));
                    }

                    // The 2018 template adds the subtype, combined serie and number, risk code,
                    // registration plate, inspectorate, service life, notes and certificate
                    // fields.
                    if (PrintVariant.SpecialDocument2018 == variant)
                    {
                        WordHelper.SetTemplate(wordDocument, wordApplication, "SubtypeAttraction", item.AttractionType);
                        // Serie and number are joined with a space and the number padded to six
                        // digits: serie "AB" and number 42 give "AB 000042".
                        var svrNumber = string.Format("{0} {1:d6}", item.DratSerie, item.DratNumber);
                        WordHelper.SetTemplate(wordDocument, wordApplication, "SerieNumber", string.IsNullOrWhiteSpace(svrNumber)?item.CustomSvrSerieNumber: svrNumber);
                        // Null string values in this block are replaced by "" so no field receives
                        // null.
                        WordHelper.SetTemplate(wordDocument, wordApplication, "BiomechanicalRiskNum", item.PotentialBiomechanicalRiskCode ?? "");
                        WordHelper.SetTemplate(wordDocument, wordApplication, "AttractionGRZ", item.IssuedGRZ ?? "");
                        WordHelper.SetTemplate(wordDocument, wordApplication, "Inspectorate", item.Inspectorate ?? "");
                        WordHelper.SetTemplate(wordDocument, wordApplication, "LifeTimeAttraction", item.ExpiryDate != null ? item.ExpiryDate.GetValueOrDefault().ToShortDateString() : string.Empty ?? "");
                        // Blank SVR notes are printed as a single space.
                        WordHelper.SetTemplate(wordDocument, wordApplication, "SVRNote", string.IsNullOrWhiteSpace(item.SVRNotes) ? " " : item.SVRNotes);
                        WordHelper.SetTemplate(wordDocument, wordApplication, "NumberCertificate", item.CurrentCertificateNumber ?? "");
                        WordHelper.SetTemplate(wordDocument, wordApplication, "DateCertificate", item.CurrentCertificateIssueDate ?? "");
                        WordHelper.SetTemplate(wordDocument, wordApplication, "CertificateCenter", item.CurrentCertificateIssueCenter ?? "");
                    }

                    // Extended fill block shared by both 2019 variants.
                    if ((PrintVariant.BlankDocument2019 == variant)
                        || (PrintVariant.BlankDocument2019_Return == variant))
                    {
                        // PlacementMethod 1 clears Stationary and writes the value 8212 with 10
                        // into NotStationary; any other value, including null, does the reverse.
                        if (item.PlacementMethod != null && item.PlacementMethod.Value == 1)
                        {
                            WordHelper.SetTemplate(wordDocument, wordApplication, "Stationary", string.Empty);
                            WordHelper.SetTemplate(wordDocument, wordApplication, "NotStationary", 8212, 10);
                        }
                        else
                        {
                            WordHelper.SetTemplate(wordDocument, wordApplication, "NotStationary", string.Empty);
                            WordHelper.SetTemplate(wordDocument, wordApplication, "Stationary", 8212, 10);
                        }
                        WordHelper.SetTemplate(wordDocument, wordApplication, "BiomechanicalRiskNum", item.PotentialBiomechanicalRiskCode ?? "");
                        // Serie and number are combined with the same "{0} {1:d6}" format as the
                        // 2018 variant.
                        var strNum = string.Format("{0} {1:d6}", item.DratSerie, item.DratNumber);
                        WordHelper.SetTemplate(wordDocument, wordApplication, "SerieNumber", string.IsNullOrWhiteSpace(strNum) ? item.CustomSvrSerieNumber : strNum);
                        WordHelper.SetTemplate(wordDocument, wordApplication, "SVRNote",
                            string.IsNullOrWhiteSpace(item.SVRNotes) ? " " : item.SVRNotes);

                        // Coordinates are appended only when Latitude is not blank: Latitude
                        // "55.7" and Longitude "37.6" add "  55.7, 37.6" after the address text. A
                        // null Longitude leaves the part after the comma empty.
                        string coordinates = null;
                        if (!string.IsNullOrWhiteSpace(item.Latitude))
                        {
                            coordinates = string.Format("  {0}, {1}", item.Latitude, item.Longitude);
                        }

                        // With isExcludeAttractionInstallationPositionName set, only the
                        // installation address is used; otherwise the full InstallationPosition
                        // is. Comma removal happens before the coordinates are appended.
                        var place = ReportHelper.RemoveCommas((isExcludeAttractionInstallationPositionName?item.InstallationPositionAddress.ToString() :item.InstallationPosition.ToString()),removeCommas)
                            + coordinates;

                        // The whole place text goes to the Place field, and the same text is also
                        // spread over the Place0 to Place2 fields below.
                        WordHelper.SetTemplate(wordDocument, wordApplication, "Place", place);

                        // Number of Place fields in the 2019 templates, named Place0, Place1 and
                        // Place2.
                        var placeRowCount = 3;

                        if (!string.IsNullOrWhiteSpace(place))
                        {
                            // StringParser divides the place text using 3 and 33; the loop below
                            // reads indexes 0 to 2, so the result must have at least three
                            // elements.
                            var splitStrings = Parsers.StringParser.GetSplitWithDifferentSize(placeRowCount, place, 33);

                            for (int i = 0; i < placeRowCount; i++)
                            {
                                // Each piece is written with 33 as the extra argument, the same
                                // value passed to the splitter.
                                WordHelper.SetTemplate(wordDocument, wordApplication, string.Format("Place{0}", i), splitStrings[i], 33);
                            }
                        }
                        else
                        {
                            // With no place text, all three Place fields are cleared so the
                            // template placeholders do not remain.
                            for (int i = 0; i < placeRowCount; i++)
                            {
                                WordHelper.SetTemplate(wordDocument, wordApplication, string.Format("Place{0}", i),
                                    string.Empty);
                            }
                        }

                        // With InspectorateCutName in use, every "Гостехнадзор" substring is
                        // removed from the inspectorate name; otherwise the name is printed as is,
                        // with null becoming "".
                        WordHelper.SetTemplate(wordDocument, wordApplication, "Inspectorate",
                                    printSettings.InspectorateCutName.IsUsed ? item.Inspectorate.Replace("Гостехнадзор", string.Empty) : item.Inspectorate ?? "");
                        WordHelper.SetTemplate(wordDocument, wordApplication, "AttractionGRZ", item.IssuedGRZ ?? "");
                        // The service life is printed as the number followed by the unit text from
                        // RuDateAndMoneyConverter.GetPeriodAddition for that number and unit type;
                        // with no value the field is empty.
                        WordHelper.SetTemplate(wordDocument, wordApplication, "LifeTimeAttraction", !item.DesignatedLifeInDays.HasValue ?
                            string.Empty : string.Format("{0} {1}", item.DesignatedLifeInDays,
                            RuDateAndMoneyConverter.GetPeriodAddition(item.DesignatedLifeInDays, item.DesignatedLifeTimeUnitType)));

                        // With AddressOwnerAsPlaceAttr in use, the owner address field shows the
                        // installation position name instead of PersonAddress.
                        WordHelper.SetTemplate(wordDocument, wordApplication, "PersonAddress",
                                       printSettings.AddressOwnerAsPlaceAttr.IsUsed ? item.InstallationPositionName : ReportHelper.RemoveCommas(item.PersonAddress.ToString(), removeCommas));

                        // The subtype is split on single spaces, so two spaces in a row produce an
                        // empty word that also counts.
                        var subtypeWords = item.AttractionType.Split(' ');

                        // One or two words go entirely to SubtypeAttraction and SubtypeAttraction1
                        // is cleared.
                        if (subtypeWords.Count() < 3)
                        {
                            WordHelper.SetTemplate(wordDocument, wordApplication, "SubtypeAttraction", item.AttractionType);
                            WordHelper.SetTemplate(wordDocument, wordApplication, "SubtypeAttraction1", string.Empty);
                        }
                        else
                        {
                            // With three or more words, the first two go to SubtypeAttraction and
                            // the rest to SubtypeAttraction1: "a b c d" gives "a b" and "c d".
                            var firstWords = new string[2];
                            Array.Copy(subtypeWords, 0, firstWords, 0, 2);

                            var restWords = new string[(subtypeWords.Count() - 2)];
                            Array.Copy(subtypeWords, 2, restWords, 0, (subtypeWords.Count() - 2));

                            WordHelper.SetTemplate(wordDocument, wordApplication, "SubtypeAttraction", String.Join(" ", firstWords));
                            WordHelper.SetTemplate(wordDocument, wordApplication, "SubtypeAttraction1", String.Join(" ", restWords));
                        }

                        // Certificate number, issue date and issuing center are filled the same
                        // way as in the 2018 variant, with null becoming "".
                        WordHelper.SetTemplate(wordDocument, wordApplication, "NumberCertificate", item.CurrentCertificateNumber ?? "");
                        WordHelper.SetTemplate(wordDocument, wordApplication, "DateCertificate", item.CurrentCertificateIssueDate ?? "");
                        WordHelper.SetTemplate(wordDocument, wordApplication, "CertificateCenter", item.CurrentCertificateIssueCenter ?? "");
                    }
                }
                catch (Exception exp)
                {
                    throw new Exception(string.Format("Ошибка при печати свидетельства о регистрации аттркциона: \r\n{0}", exp));
                }
                finally
                {
                    // Release
                    WordHelper.ReleaseWord(wordApplication, wordDocument);
                }
            }
        }

        /// <summary>
        /// Печать Справки
        /// </summary>
        /// <param name="listAttractionOperations"></param>
        /// <param name="templatesType"> </param>
        /// <param name="inspectorateName"></param>
        /// <param name="inspectorName"></param>
        /// <param name="inspectorPost"></param>
        /// <param name="operation"></param>
        public static void PrintCertificateOfActionsAttraction(List<AttractionOperationViewIssueCertificate> listAttractionOperations, string inspectorateName, string inspectorName, string inspectorPost, AttractionIssueReferenceOperation operation, string templatesType)
        {

            // Word is started and the template requested before the Open Office check, because a
            // null document is how that mode is detected.
            var wordApplication = WordHelper.OpenWorkbook();
            var wordDocument = WordHelper.GetDoc(PrintTypeConsts.PrintCertificateOfActionsOnAttraction, ref wordApplication, null);

            // A null document in Open Office mode releases the Word instance opened above and
            // ends the method.
            if (templatesType == "2" && wordDocument == null)
            {
                WordHelper.ReleaseWord(wordApplication);
                if (WordHelper.IsService)
                {
                    throw new Exception(
                        "Включена печать в Open Office. Не удалось загрузить шаблон!");
                }
                return;
            }

            try
            {
                // Header fields take the inspectorate, post and inspector name as passed; only the
                // date is computed here.
                WordHelper.SetTemplate(wordDocument, wordApplication, "Inspectorate", inspectorateName);
                WordHelper.SetTemplate(wordDocument, wordApplication, "InspectorPost", inspectorPost);
                WordHelper.SetTemplate(wordDocument, wordApplication, "Inspector", inspectorName);
                // The "D" format writes today's date in the long date pattern of the current
                // culture.
                WordHelper.SetTemplate(wordDocument, wordApplication, "Date", string.Format("{0:D}", DateTime.Today));
                // Picks the newest operation by OperationDate whose type is not deregistration; a
                // null list or no match leaves lastOperation null, and the Operator field is then
                // empty.
                var lastOperation = listAttractionOperations?.OrderByDescending(x => x.OperationDate).Where(x => x.OperationType_Id != PlatformOperationTypeConsts.AttractionDeregistrationOperation).FirstOrDefault();

                // The attraction description comes from the operation argument, which must not be
                // null.
                WordHelper.SetTemplate(wordDocument, wordApplication, "Attraction", operation.AttractionInformation);
                WordHelper.SetTemplate(wordDocument, wordApplication, "Operator", (lastOperation?.PersonName) ?? string.Empty);

                // i counts the list items printed so far; it gives both the sequence number and
                // the table row.
                var i = 0;

                if (listAttractionOperations != null)
                    foreach (var item in listAttractionOperations)
                    {
                        // Row 1 of table 1 is left to the template, so list item i goes to row i +
                        // 2.
                        var tableRowIndex = i + 2;
                        // The first item uses the row already in the template; each later item
                        // adds one row first. Three items fill rows 2, 3 and 4 after two
                        // AddRowTable calls.
                        if (i != 0)
                        {
                            WordHelper.AddRowTable(wordDocument, 1);
                        }
                        // Column 1 holds the 1-based sequence number, column 2 the operation name
                        // and column 3 the operation date in its default ToString form.
                        WordHelper.SetCell(wordDocument, 1, tableRowIndex, 1, (i + 1).ToString());
                        WordHelper.SetCell(wordDocument, 1, tableRowIndex, 2, item.OperationTypeName);
                        WordHelper.SetCell(wordDocument, 1, tableRowIndex, 3, item.OperationDate.ToString());
                        // Column 4 reads "СВР: " plus the SVR, or CustomSvrSerieNumber when the
                        // SVR is blank, then " ГРЗ " and the registration plate.
                        WordHelper.SetCell(wordDocument, 1, tableRowIndex, 4,
                                           "СВР: " +
                                           (!string.IsNullOrWhiteSpace(item.AttractionSvr)
                                                ? item.AttractionSvr
                                                : item.CustomSvrSerieNumber) + " ГРЗ " + item.AttractionGrz);
                        i++;
                    }
                else
                {
                    // Only a null list gets this placeholder row with sequence number 1; an empty
                    // but non-null list leaves the template row untouched.
                    WordHelper.SetCell(wordDocument, 1, 2, 1, (i + 1).ToString());
                    WordHelper.SetCell(wordDocument, 1, 2, 2, "Информация отсутствует");
                    WordHelper.SetCell(wordDocument, 1, 2, 3, "Информация отсутствует");
                    WordHelper.SetCell(wordDocument, 1, 2, 4, "Информация отсутствует");
                }
            }
            catch (Exception exp)
            {
                // Any fill error reaches the caller as a new Exception whose message contains the
                // original exception text.
                throw new Exception(string.Format("Ошибка при печати справки о регистрационных действиях в отношении аттракциона: \r\n{0}", exp));
            }
            finally
            {
                // Release
                WordHelper.ReleaseWord(wordApplication);
            }
        }


        /// <summary>
        /// Печать Акта сверки РА
        /// </summary>
        /// <param name="item"></param>
        /// <param name="owner"></param>
        /// <param name="lastSvr"></param>
        /// <param name="inspectorateShortPrintName"></param>
        /// <param name="inspectorFullName"></param>
        /// <param name="templatesType"> </param>
        public static void PrintActRevise(AttractionView item, string owner, PsmSvr lastSvr, string inspectorateShortPrintName, string inspectorFullName, string templatesType)
        {
            var wordApp = WordHelper.OpenWorkbook();

            // The extra true argument is passed to GetDoc here and in PrintActReviseTemplate,
            // which use the same template key.
            var wordDoc = WordHelper.GetDoc(PrintTypeConsts.PrintActReviseAttr, ref wordApp, null, true);

            try
            {
                // This check sits inside try, so returning from it still runs the finally block,
                // which releases Word.
                if (templatesType == "2" && wordDoc == null)
                {
                    if (WordHelper.IsService)
                    {
                        throw new Exception(
                            "Включена печать в Open Office. Не удалось загрузить шаблон!");
                    }
                    return;
                }

                //Заполнение данных Акта сверки РА

                //Дата составления документа
                string day = DateTime.Today.Day.ToString();
                // Substring(2) keeps the last two digits of a four-digit year; the day is written
                // without zero padding, so the 5th prints as "5".
                string year = DateTime.Today.Year.ToString().Substring(2);
                string month = DateHelper.GetStringMonth(DateTime.Today.Month);

                // The same day, month and year values are written to two sets of fields, DayTO and
                // DayTO1 and their month and year pairs.
                WordHelper.SetTemplate(wordDoc, wordApp, "DayTO", day);
                WordHelper.SetTemplate(wordDoc, wordApp, "MonthTO", month);
                WordHelper.SetTemplate(wordDoc, wordApp, "YearTO", year);

                WordHelper.SetTemplate(wordDoc, wordApp, "DayTO1", day);
                WordHelper.SetTemplate(wordDoc, wordApp, "MonthTO1", month);
                WordHelper.SetTemplate(wordDoc, wordApp, "YearTO1", year);

                //Текст "Центр технического диагностирования и регистрации транспортных средств по _______ району Гостехнадзора"
                WordHelper.SetTemplate(wordDoc, wordApp, "inspDistrict", inspectorateShortPrintName);

                //ФИО инспектора
                WordHelper.SetTemplate(wordDoc, wordApp, "InspectorFullName", inspectorFullName);


                //Таблица

                //Наименование организации, собственника транспортного средства
                WordHelper.SetTemplate(wordDoc, wordApp, "Owner",
                   !string.IsNullOrWhiteSpace(owner) ? owner : " ");

                //Марка
                WordHelper.SetTemplate(wordDoc, wordApp, "CarName",
                   !string.IsNullOrWhiteSpace(item.AttractionMarkGroup) ? item.AttractionMarkGroup : " ");

                //Модель
                WordHelper.SetTemplate(wordDoc, wordApp, "Mark",
                   !string.IsNullOrWhiteSpace(item.AttractionMark) ? item.AttractionMark : " ");

                //ПТС
                WordHelper.SetTemplate(wordDoc, wordApp, "PsmSeria", " ");
                // Passport serie and number fields are always written as a single space in this
                // act.
                WordHelper.SetTemplate(wordDoc, wordApp, "PsmNumber", " ");

                //Свидетельство о ТО данные

                if (lastSvr != null)
                {
                    // The SVR serie and number fields are filled only when lastSvr is given;
                    // otherwise they keep whatever the template holds.
                    string strSvrSerie = lastSvr.SvrSerieNumber.GetLetter();
                    string strSvrNumber = lastSvr.SvrSerieNumber.GetRoundNumbers();
                    WordHelper.SetTemplate(wordDoc, wordApp, "SvrSerie", strSvrSerie);
                    WordHelper.SetTemplate(wordDoc, wordApp, "SvrNumber", strSvrNumber);
                }

                //Год выпуска
                WordHelper.SetTemplate(wordDoc, wordApp, "IssueYear",
                    !item.IssueYear.HasValue ? " " : item.IssueYear.ToString());

                //Заводской номер
                WordHelper.SetTemplate(wordDoc, wordApp, "WorkNumber",
                   item.WorkNumber);

                //№ Двигателя
                WordHelper.SetTemplate(wordDoc, wordApp, "EngineNumber", " ");

                //№ Трансмиссии
                WordHelper.SetTemplate(wordDoc, wordApp, "TransmissionNumber", " ");

                //№ Шасси (рамы)
                WordHelper.SetTemplate(wordDoc, wordApp, "MainAxleNumber", " ");

                //№ Ведущего и Управляемого моста
                WordHelper.SetTemplate(wordDoc, wordApp, "OtherAxleNumbers", " ");

                //Цвет
                WordHelper.SetTemplate(wordDoc, wordApp, "Color", " ");
            }
            finally
            {
                // Release
                WordHelper.ReleaseWord(wordApp, wordDoc);
            }
        }

        /// <summary>
        /// Fills the reconciliation act template with underscore runs or single spaces in the same
        /// fields that PrintActRevise fills, including the SVR fields, and releases Word at the
        /// end; Open Office mode is detected by a null document, as in the other methods.
        /// </summary>
        public static void PrintActReviseTemplate(string templatesType)
        {
            var wordApp = WordHelper.OpenWorkbook();

            var wordDoc = WordHelper.GetDoc(PrintTypeConsts.PrintActReviseAttr, ref wordApp, null, true);

            if (templatesType == "2" && wordDoc == null)
            {
                WordHelper.ReleaseWord(wordApp);
                if (WordHelper.IsService)
                {
                    throw new Exception(
                        "Включена печать в Open Office. Не удалось загрузить шаблон!");
                }
                return;
            }


            WordHelper.SetTemplate(wordDoc, wordApp, "DayTO", "___");
            WordHelper.SetTemplate(wordDoc, wordApp, "MonthTO", "_________");
            WordHelper.SetTemplate(wordDoc, wordApp, "YearTO", "___");
            WordHelper.SetTemplate(wordDoc, wordApp, "DayTO1", "___");
            WordHelper.SetTemplate(wordDoc, wordApp, "MonthTO1", "_________");
            WordHelper.SetTemplate(wordDoc, wordApp, "YearTO1", "___");
            WordHelper.SetTemplate(wordDoc, wordApp, "inspDistrict", "по ____________________ району");
            WordHelper.SetTemplate(wordDoc, wordApp, "InspectorFullName", " ");
            WordHelper.SetTemplate(wordDoc, wordApp, "Owner", " ");
            WordHelper.SetTemplate(wordDoc, wordApp, "CarName", "____________________");
            WordHelper.SetTemplate(wordDoc, wordApp, "Mark", "____________________");
            WordHelper.SetTemplate(wordDoc, wordApp, "PsmNumber", " ");
            WordHelper.SetTemplate(wordDoc, wordApp, "PsmSeria", " ");
            WordHelper.SetTemplate(wordDoc, wordApp, "SvrSerie", " ");
            WordHelper.SetTemplate(wordDoc, wordApp, "SvrNumber", " ");
            WordHelper.SetTemplate(wordDoc, wordApp, "IssueYear", " ");
            WordHelper.SetTemplate(wordDoc, wordApp, "WorkNumber", " ");
            WordHelper.SetTemplate(wordDoc, wordApp, "EngineNumber", " ");
            WordHelper.SetTemplate(wordDoc, wordApp, "TransmissionNumber", " ");
            WordHelper.SetTemplate(wordDoc, wordApp, "MainAxleNumber", " ");
            WordHelper.SetTemplate(wordDoc, wordApp, "OtherAxleNumbers", " ");
            WordHelper.SetTemplate(wordDoc, wordApp, "Color", " ");

            // Release
            WordHelper.ReleaseWord(wordApp, wordDoc);
        }

        /// <summary>
        /// Эксель, печать реестра аттракционов на конкретное юрлицо в архиве
        /// </summary>
        /// <param name="collectionForPrint"></param>
        /// <param name="personView"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="inspectorPost"></param>
        /// <param name="inspectorFullName"></param>
        /// <param name="removeCommas"></param>
        /// <param name="templatesType"> </param>
        /// <returns></returns>
        public static void PrintCarViewInArchive(List<AttractionView> collectionForPrint, PersonView personView, DateTime? startDate, DateTime? endDate, string inspectorPost,
                                            string inspectorFullName, bool removeCommas, string templatesType)
        {
            // All four Excel handles start as null; only excelApp and excelWorkbook are passed to
            // ReleaseExcel in the finally block.
            object excelApp = null;
            object excelWorkbook = null;
            object excelWorkSheet = null;
            object oldReferenceStyle = null;

            // Запуск Excel
            excelApp = ExcelHelper.OpenWorkbook();

            // Сохранение текущего ReferenceStyle
            if (excelApp != null)
            {
                // The application's current ReferenceStyle is saved before the template is loaded
                // and set back after the sheet is filled.
                oldReferenceStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            }

            // Запуск шаблона Excel
            try
            {
                // GetXlc receives the application by ref, like GetDoc for Word.
                excelWorkbook = ExcelHelper.GetXlc(PrintTypeConsts.PrintAttrByPersonArchive, ref excelApp);

                // Open Office mode is detected by a null workbook; the return runs inside try, so
                // the finally block still releases Excel.
                if (templatesType == "2" && excelWorkbook == null)
                {
                    if (ExcelHelper.IsService)
                    {
                        throw new Exception(
                            "Включена печать в Open Office. Не удалось загрузить шаблон!");
                    }
                    return;
                }

                // All values below go to the first worksheet of the template.
                excelWorkSheet = ExcelHelper.GetSheet(excelWorkbook, 1);

                //Ниже идет заполнение полей шаблона отчета

                var carMass = new object[collectionForPrint.Count, 15];

                // carMass holds one row of 15 columns per attraction, so the sheet can be filled
                // with a single SetCellValues call.
                for (int i = 0; i < collectionForPrint.Count; i++)
                {
                    var item = collectionForPrint[i];

                    // Column 0 is the 1-based sequence number; columns 1 to 4 hold the
                    // registration plate, mark group, mark and work number.
                    carMass[i, 0] = i + 1;
                    carMass[i, 1] = item.IssuedGRZ;
                    carMass[i, 2] = item.AttractionMarkGroup;
                    carMass[i, 3] = item.AttractionMark;
                    carMass[i, 4] = item.WorkNumber;
                    // Columns 5 to 9, 11 and 12 are always a single space in this register.
                    carMass[i, 5] = " ";
                    carMass[i, 6] = " ";
                    carMass[i, 7] = " ";
                    carMass[i, 8] = " ";
                    carMass[i, 9] = " ";
                    // The issue year is stored as its numeric value when present and as a space
                    // otherwise.
                    if (item.IssueYear != null)
                    {
                        carMass[i, 10] = item.IssueYear.Value;
                    }
                    else
                    {
                        carMass[i, 10] = " ";
                    }
                    carMass[i, 11] = " ";
                    carMass[i, 12] = " ";
                    // Registration and deregistration dates are formatted as dd.MM.yyyy; a null
                    // date gives an empty string.
                    carMass[i, 13] = string.Format("{0:dd.MM.yyyy}", item.RegistrationDate);
                    carMass[i, 14] = string.Format("{0:dd.MM.yyyy}", item.DeregistrationDate);
                }

                // Without a start date and with today as the end the title is "на today".
                if (startDate == null && endDate.HasValue && endDate.Value.Date == DateTime.Now.Date)
                {
                    ExcelHelper.SetCell(excelWorkSheet, 1, 1,
                                        string.Format(
                                            "СВЕДЕНИЯ о снятии с учета аттракционов за {0} на {1:dd.MM.yyyy}",
                                            personView.Name, DateTime.Today));
                }
                else
                {
                    // In all other cases the title shows a from and to range; a null date formats
                    // as empty text in that range.
                    ExcelHelper.SetCell(excelWorkSheet, 1, 1,
                                        string.Format(
                                            "СВЕДЕНИЯ о снятии с учета аттракционов за {0} c {1:dd.MM.yyyy} по {2:dd.MM.yyyy}",
                                            personView.Name, startDate, endDate));
                }

                // Rows 2 and 3 of the sheet hold the INN and OGRN line and the person's address
                // after optional comma removal.
                ExcelHelper.SetCell(excelWorkSheet, 2, 1, string.Format("ИНН: {0}, ОГРН: {1}",
                                                                               personView.Inn, personView.Ogrn));
                ExcelHelper.SetCell(excelWorkSheet, 3, 1,
                                    string.Format("{0}", ReportHelper.RemoveCommas(personView.Address, removeCommas)));
                // Data goes into rows 6 to Count + 5, columns 1 to 15: three attractions fill rows
                // 6, 7 and 8.
                ExcelHelper.SetCellValues(excelWorkSheet, 6, 1, collectionForPrint.Count + 5, 15, carMass);

                // The signature row is Count + 7, leaving one empty row after the table; its
                // columns 1 to 15 are merged before the post and name are written.
                ExcelHelper.MergeCells(excelWorkSheet, 1, collectionForPrint.Count + 7, 15, collectionForPrint.Count + 7);
                ExcelHelper.SetCell(excelWorkSheet, collectionForPrint.Count + 7, 1,
                                    string.Format("{0} {1}", inspectorPost, inspectorFullName));

                // The same range as the data block, rows 6 to Count + 5 and columns 1 to 15, is
                // turned into a table.
                ExcelHelper.MakeTableAtRange(excelWorkSheet, 6, 1, collectionForPrint.Count + 5, 15);

                // The saved ReferenceStyle is restored only at the end of the try block, so a
                // failure before this point leaves the application's style as the template left
                // it.
                if (oldReferenceStyle != null)
                {
                    ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)oldReferenceStyle;
                }
            }
            finally
            {
                // Release
                ExcelHelper.ReleaseExcel(excelApp, excelWorkbook);
            }
        }


        /// <summary>
        /// Эксель, печать реестра аттракционов на конкретное юрлицо во время регистрации ТС
        /// </summary>
        /// <param name="collectionForPrint"></param>
        /// <param name="personView"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="inspectorPost"></param>
        /// <param name="inspectorFullName"></param>
        /// <param name="removeCommas"></param>
        /// <param name="templatesType"> </param>
        /// <returns></returns>
        public static void PrintAttrViewAtRegistration(List<AttractionView> collectionForPrint, PersonView personView, DateTime? startDate, DateTime? endDate, string inspectorPost,
                                                    string inspectorFullName, bool removeCommas, string templatesType)
        {
            // Same handle setup as the archive register; only excelApp and excelWorkbook are
            // released at the end.
            object excelApp = null;
            object excelWorkbook = null;
            object excelWorkSheet = null;
            object oldReferenceStyle = null;

            // Запуск Excel
            excelApp = ExcelHelper.OpenWorkbook();

            // Сохранение текущего ReferenceStyle
            if (excelApp != null)
            {
                // The current ReferenceStyle is saved so it can be set back after the sheet is
                // filled.
                oldReferenceStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            }

            // Запуск шаблона Excel
            try
            {
                // Uses the PrintAttrByPerson template rather than the archive one.
                excelWorkbook = ExcelHelper.GetXlc(PrintTypeConsts.PrintAttrByPerson, ref excelApp);

                // A null workbook in Open Office mode returns from inside try, so the finally
                // block still releases Excel.
                if (templatesType == "2" && excelWorkbook == null)
                {
                    if (ExcelHelper.IsService)
                    {
                        throw new Exception(
                            "Включена печать в Open Office. Не удалось загрузить шаблон!");
                    }
                    return;
                }

                // All values below go to the first worksheet of the template.
                excelWorkSheet = ExcelHelper.GetSheet(excelWorkbook, 1);

                //Ниже идет заполнение полей шаблона отчета

                var carMass = new object[collectionForPrint.Count, 19];

                // This register has 19 columns per attraction.
                for (int i = 0; i < collectionForPrint.Count; i++)
                {
                    var item = collectionForPrint[i];

                    carMass[i, 0] = i + 1;
                    carMass[i, 1] = item.IssuedGRZ;
                    carMass[i, 2] = item.AttractionMarkGroup;
                    carMass[i, 3] = item.AttractionMark;
                    carMass[i, 4] = item.WorkNumber;
                    carMass[i, 5] = " ";
                    carMass[i, 6] = " ";
                    carMass[i, 7] = " ";
                    carMass[i, 8] = " ";
                    // Column 9 holds the registration date as dd.MM.yyyy; columns 5 to 8, 10, 12,
                    // 13, 15 and 16 are single spaces.
                    carMass[i, 9] = string.Format("{0:dd.MM.yyyy}", item.RegistrationDate);
                    carMass[i, 10] = " ";
                    // Column 11 holds the numeric issue year or a space.
                    if (item.IssueYear != null)
                    {
                        carMass[i, 11] = item.IssueYear.Value;
                    }
                    else
                    {
                        carMass[i, 11] = " ";
                    }
                    carMass[i, 12] = " ";
                    carMass[i, 13] = " ";
                    // Column 14 holds the checkup date, or an empty string when there is none.
                    carMass[i, 14] = item.CheckupDate.HasValue ? string.Format("{0:dd.MM.yyyy}", item.CheckupDate) : string.Empty;
                    carMass[i, 15] = " ";
                    carMass[i, 16] = " ";
                    // Column 17 is "*" only when IsInConstraint is true; null or false leave it
                    // empty.
                    carMass[i, 17] = !item.IsInConstraint.HasValue || !item.IsInConstraint.Value
                                         ? string.Empty
                                         : "*";
                    // Column 18 is "*" whenever Osago is non-empty.
                    carMass[i, 18] = !string.IsNullOrEmpty(item.Osago) ? "*" : string.Empty;
                }

                // Title by date filter: neither date gives the name only; both dates with the end
                // on today give a range; only an end date equal to today gives "на" today; only a
                // start date gives a range ending today; any other combination, such as an end
                // date that is not today, gives the name with a trailing space.
                if (!startDate.HasValue && !endDate.HasValue)
                {
                    ExcelHelper.SetCell(excelWorkSheet, 1, 1,
                                        string.Format(
                                            "СВЕДЕНИЯ о наличии аттракционов за {0}",
                                            personView.Name));
                }
                else if(startDate.HasValue && endDate.HasValue && endDate.Value.Date == DateTime.Now.Date)
                {
                    ExcelHelper.SetCell(excelWorkSheet, 1, 1,
                                        string.Format(
                                            "СВЕДЕНИЯ о наличии аттракционов за {0} c {1:dd.MM.yyyy} по {2:dd.MM.yyyy}",
                                            personView.Name, startDate, endDate));
                }
                else if(!startDate.HasValue && endDate.HasValue && endDate.Value.Date == DateTime.Now.Date)
                {
                    ExcelHelper.SetCell(excelWorkSheet, 1, 1,
                                        string.Format(
                                            "СВЕДЕНИЯ о наличии аттракционов за {0} на {1:dd.MM.yyyy}",
                                            personView.Name, DateTime.Today));
                }
                else if (startDate.HasValue && !endDate.HasValue)
                {
                    // Here the open end of the range is filled with DateTime.Today.
                    ExcelHelper.SetCell(excelWorkSheet, 1, 1,
                                        string.Format(
                                            "СВЕДЕНИЯ о наличии аттракционов за {0} c {1:dd.MM.yyyy} по {2:dd.MM.yyyy}",
                                            personView.Name, startDate, DateTime.Today));
                }
                else
                {
                    ExcelHelper.SetCell(excelWorkSheet, 1, 1,
                                        string.Format(
                                            "СВЕДЕНИЯ о наличии аттракционов за {0} ",
                                            personView.Name));
                }

                // Rows 2 and 3 hold the INN and OGRN line and the address, as in the archive
                // register.
                ExcelHelper.SetCell(excelWorkSheet, 2, 1, string.Format("ИНН: {0}, ОГРН: {1}",
                                                                               personView.Inn, personView.Ogrn));
                ExcelHelper.SetCell(excelWorkSheet, 3, 1,
                                    string.Format("{0}", ReportHelper.RemoveCommas(personView.Address, removeCommas)));
                // An empty list gives a 0 by 19 array, and the data write is skipped.
                if (carMass.Length > 0)
                {
                    // Data goes into rows 6 to Count + 5, columns 1 to 19.
                    ExcelHelper.SetCellValues(excelWorkSheet, 6, 1, collectionForPrint.Count + 5, 19, carMass);
                }
                // The signature row Count + 7 is merged across columns 1 to 18, one column
                // narrower than the 19-column table.
                ExcelHelper.MergeCells(excelWorkSheet, 1, collectionForPrint.Count + 7, 18, collectionForPrint.Count + 7);
                ExcelHelper.SetCell(excelWorkSheet, collectionForPrint.Count + 7, 1,
                                    string.Format("{0} {1}", inspectorPost, inspectorFullName));

                // The table formatting covers rows 6 to Count + 5 and columns 1 to 19; with an
                // empty list the end row is 5.
                ExcelHelper.MakeTableAtRange(excelWorkSheet, 6, 1, collectionForPrint.Count + 5, 19);

                // The saved ReferenceStyle is restored only when filling reaches this point
                // without an exception.
                if (oldReferenceStyle != null)
                {
                    ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)oldReferenceStyle;
                }
            }
            finally
            {
                // Release
                ExcelHelper.ReleaseExcel(excelApp, excelWorkbook);
            }
        }
    }
}
