/*
 * Lays out the attraction examination edit form on the dictionary edit base: a date field and two
 * lookup fields, each bound by property name to a view model built by the factory.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Заключение экспертизы аттракциона (при создании properties[0] — Id операции регистрации).
    /// </summary>
    public class ExaminationEditWinForm : DictionaryEditWinForm<Examination>
    {
        /// <summary>
        /// The factory passes properties through to ExaminationEditViewModel, unlike the
        /// institution form.
        /// </summary>
        public ExaminationEditWinForm()
            : base("Экспертиза аттракциона", (executeType, item, properties, view) => new ExaminationEditViewModel(executeType, item, properties, view))
        {
            AddDateField("Дата экспертизы", "ExaminationDate");
            AddLookUpField("Вид экспертизы", "ExaminationType", "ExaminationTypeCollection");
            AddLookUpField("Вывод", "ExaminationOpinion", "ExaminationOpinionCollection");
        }
    }
}
