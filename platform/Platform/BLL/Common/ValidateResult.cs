using System.Collections.Generic;

namespace IS.DaldeNia.Platform.BLL.Common
{
    /// <summary>
    /// Result of a business check: the errors that forbid saving and the warnings that only inform.
    /// </summary>
    public class ValidateResult
    {
        public ValidateResult()
        {
            Errors = new List<string>();
            Warnings = new List<string>();
        }

        /// <summary>
        /// Ошибки, при которых сохранение невозможно
        /// </summary>
        public List<string> Errors { get; private set; }

        /// <summary>
        /// Предупреждения, не запрещающие сохранение
        /// </summary>
        public List<string> Warnings { get; private set; }

        /// <summary>
        /// True, если ошибок нет
        /// </summary>
        public bool IsValidate
        {
            get { return Errors.Count == 0; }
        }

        /// <summary>
        /// Adds the error when the condition holds.
        /// </summary>
        public void ErrorIf(bool condition, string message)
        {
            if (condition)
                Errors.Add(message);
        }

        /// <summary>
        /// Adds the warning when the condition holds.
        /// </summary>
        public void WarningIf(bool condition, string message)
        {
            if (condition)
                Warnings.Add(message);
        }
    }
}
