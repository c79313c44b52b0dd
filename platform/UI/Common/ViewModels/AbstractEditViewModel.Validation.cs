/*
 * Shows a record's validation result through the form's view: errors are joined one per line into
 * a warning box, and warnings appear as an information box only when there are no errors and
 * showWarnings is set.
 */
using System;
using System.Windows;
using IS.DaldeNia.Platform.BLL.Common;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    public abstract partial class AbstractEditViewModel<T, TDAO, TView>
    {
        /// <summary>
        /// Показывает пользователю итог проверки записи: ошибки всегда, предупреждения — если
        /// showWarnings
        /// </summary>
        protected void HandleValidateResult(ValidateResult result, bool showWarnings = true)
        {
            // An invalid result hides its warnings, even when showWarnings is true.
            if (!result.IsValidate)
            {
                _view.ShowMessage(string.Join(Environment.NewLine, result.Errors), "Проверка данных",
                    MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else if (showWarnings && result.Warnings.Count > 0)
            {
                _view.ShowMessage(string.Join(Environment.NewLine, result.Warnings), "Проверка данных",
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
