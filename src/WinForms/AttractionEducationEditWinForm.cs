using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.Controls;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Образование сотрудника: учебное заведение и квалификация выбираются из справочников.
    /// При создании сотрудник передаётся первым параметром.
    /// </summary>
    public class AttractionEducationEditWinForm : DictionaryEditWinForm<AttractionEducation>
    {
        public AttractionEducationEditWinForm()
            : base("Образование", (executeType, item, properties, view) => new AttractionEducationEditViewModel(executeType, item, view, properties))
        {
            AddField("Учебное заведение", WithButtons(new InstitutionControl()), "Value", "Institution", true);
            AddField("Квалификация", WithButtons(new QualificationControl()), "Value", "Qualification", true);
            AddDateField("Дата окончания", "EndDate");
        }

        /// <summary>
        /// Поле справочника с кнопками выбора и очистки
        /// </summary>
        private static ButtonEdit WithButtons(ButtonEdit edit)
        {
            edit.Properties.Buttons.AddRange(new[] { new EditorButton(), new EditorButton(ButtonPredefines.Delete) });
            edit.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            return edit;
        }
    }
}
