using System;
using System.Collections.Generic;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.EPGU.ViewModels
{
    /// <summary>
    /// Печать заявлений по аттракционам.
    /// </summary>
    public static class EPGUBlankWordManager
    {
        /// <summary>
        /// Шаблон заявления о регистрационном действии с аттракционом
        /// </summary>
        public const string StatementAttractionOperation = "StatementAttractionOperation.txt";

        /// <summary>
        /// Печать заявления о регистрационном действии с аттракционом: сведения об аттракционе и
        /// владельце, таблица представленных документов.
        /// </summary>
        /// <param name="attraction">Аттракцион</param>
        /// <param name="templatesType">Вид шаблонов; шаблон заявления один для обоих видов</param>
        /// <param name="removeCommas">Убрать запятые из адресов</param>
        /// <param name="applicantName">Заявитель; без него — владелец аттракциона</param>
        /// <param name="statementDate">Дата заявления; без неё — сегодня</param>
        /// <param name="documents">Представленные документы</param>
        public static void PrintStatementAttractionOperation(AttractionView attraction, string templatesType, bool removeCommas,
            string applicantName, DateTime? statementDate, List<SubmittedDocument> documents)
        {
            object wordApp = null;
            object wordDocument = WordHelper.GetDoc(StatementAttractionOperation, ref wordApp, null);
            if (wordDocument == null)
            {
                throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
            }
            try
            {
                WordHelper.SetTemplate(wordDocument, wordApp, "Inspectorate", attraction.Inspectorate);
                WordHelper.SetTemplate(wordDocument, wordApp, "Applicant", applicantName ?? attraction.PersonName);
                WordHelper.SetTemplate(wordDocument, wordApp, "PersonName", attraction.PersonName);
                WordHelper.SetTemplate(wordDocument, wordApp, "PersonAddress", ReportHelper.RemoveCommas(attraction.PersonAddress, removeCommas));
                WordHelper.SetTemplate(wordDocument, wordApp, "AttractionMark", attraction.AttractionMark);
                WordHelper.SetTemplate(wordDocument, wordApp, "WorkNumber", attraction.WorkNumber);
                WordHelper.SetTemplate(wordDocument, wordApp, "IssueYear", Convert.ToString(attraction.IssueYear));
                WordHelper.SetTemplate(wordDocument, wordApp, "InstallationPosition", attraction.InstallationPosition);
                WordHelper.SetTemplate(wordDocument, wordApp, "InstallationAddress", ReportHelper.RemoveCommas(attraction.InstallationPositionAddress, removeCommas));
                WordHelper.SetTemplate(wordDocument, wordApp, "StatementDate", (statementDate ?? DateTime.Today).ToString("dd.MM.yyyy"));

                // Таблица документов: первая строка — заголовок, по строке на документ.
                int row = 1;
                foreach (SubmittedDocument document in documents ?? new List<SubmittedDocument>())
                {
                    WordHelper.AddRowTable(wordDocument, 1);
                    row++;
                    WordHelper.SetCell(wordDocument, 1, row, 1, document.SubmittedDocumentTypeName);
                    WordHelper.SetCell(wordDocument, 1, row, 2, document.Number);
                    WordHelper.SetCell(wordDocument, 1, row, 3, document.IssueDate?.ToString("dd.MM.yyyy"));
                    WordHelper.SetCell(wordDocument, 1, row, 4, document.Issued);
                }
            }
            finally
            {
                WordHelper.ReleaseWord(wordApp, wordDocument);
            }
        }
    }
}
