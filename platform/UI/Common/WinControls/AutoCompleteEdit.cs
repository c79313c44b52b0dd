using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле с подсказкой ранее введённых значений: значения одного вида (AutoCompleteTypeCode —
    /// фамилии, имена, кем выдан документ) общие для всех полей этого вида за время работы программы.
    /// </summary>
    public class AutoCompleteEdit : ComboBoxEdit
    {
        private static readonly Dictionary<string, SortedSet<string>> Entered = new Dictionary<string, SortedSet<string>>();

        private string _autoCompleteTypeCode;

        /// <summary>
        /// Вид подсказываемых значений.
        /// </summary>
        public string AutoCompleteTypeCode
        {
            get { return _autoCompleteTypeCode; }
            set
            {
                _autoCompleteTypeCode = value;
                FillItems();
            }
        }

        /// <summary>
        /// Введённое значение запоминается для подсказки в полях того же вида.
        /// </summary>
        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            var text = Text?.Trim();
            if (string.IsNullOrEmpty(_autoCompleteTypeCode) || string.IsNullOrEmpty(text))
            {
                return;
            }

            lock (Entered)
            {
                if (!Entered.TryGetValue(_autoCompleteTypeCode, out var values))
                {
                    Entered[_autoCompleteTypeCode] = values = new SortedSet<string>(StringComparer.CurrentCultureIgnoreCase);
                }
                if (values.Add(text))
                {
                    FillItems();
                }
            }
        }

        private void FillItems()
        {
            Properties.Items.BeginUpdate();
            Properties.Items.Clear();
            lock (Entered)
            {
                if (_autoCompleteTypeCode != null && Entered.TryGetValue(_autoCompleteTypeCode, out var values))
                {
                    Properties.Items.AddRange(values);
                }
            }
            Properties.Items.EndUpdate();
        }
    }
}
