using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinForms
{
    /// <summary>
    /// Форма редактирования записи типа T. Наследник создаёт модель представления
    /// (CreateEditViewModel) и привязывает к ней свои поля; форма закрывается, когда модель
    /// заканчивает или отменяет работу с записью.
    /// </summary>
    public class AbstractEditWinForm<T> : AbstractViewWinForm, IExecutableForm<T>, IEditView where T : class
    {
        private Action<T> _executed;
        private bool _finished;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public AbstractEditWinForm()
        {
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Модель представления открытой записи.
        /// </summary>
        protected IAbstractEditViewModel<T> ViewModel { get; private set; }

        /// <summary>
        /// Открывает запись item в режиме executeType модально; executed получает сохранённую
        /// запись или null, если форма закрыта без результата.
        /// </summary>
        public void Execute(ExecuteType executeType, T item, Action<T> executed = null, params object[] properties)
        {
            _executed = executed;
            _finished = false;
            ViewModel = CreateEditViewModel(executeType, item, properties);
            ViewModel.ExecutionFinished += OnExecutionFinished;
            ViewModel.ExecutionCancelled += OnExecutionCancelled;
            RefreshBindingsOnChange(ViewModel);
            ShowDialog();
        }

        /// <summary>
        /// Создаёт модель представления записи и привязывает к ней поля формы.
        /// </summary>
        protected virtual IAbstractEditViewModel<T> CreateEditViewModel(ExecuteType executeType, T item, object[] properties)
        {
            throw new NotSupportedException(GetType().Name + " не создаёт модель представления");
        }

        /// <summary>
        /// Кнопка сохранения формы: сохраняет запись, не закрывая форму.
        /// </summary>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
            ViewModel.SaveCommand.Execute(null);
        }

        /// <summary>
        /// Делает поле элемента разметки доступным только для просмотра (или снова изменяемым).
        /// </summary>
        protected void SetLayoutItemReadOnlyValue(LayoutControlItem item, bool readOnly)
        {
            if (item.Control is BaseEdit edit)
            {
                edit.Properties.ReadOnly = readOnly;
            }
            else if (item.Control != null)
            {
                item.Control.Enabled = !readOnly;
            }
        }

        /// <summary>
        /// Делает все поля группы разметки (и вложенных групп) доступными только для просмотра.
        /// </summary>
        protected void SetLayoutGroupReadOnlyValue(LayoutControlGroup group, bool readOnly)
        {
            foreach (var item in group.Items)
            {
                if (item is LayoutControlItem controlItem)
                {
                    SetLayoutItemReadOnlyValue(controlItem, readOnly);
                }
                else if (item is LayoutControlGroup childGroup)
                {
                    SetLayoutGroupReadOnlyValue(childGroup, readOnly);
                }
            }
        }

        /// <summary>
        /// После закрытия формы модель освобождается; если результата не было, вызывающему
        /// передаётся null.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (ViewModel == null)
            {
                return;
            }

            ViewModel.ExecutionFinished -= OnExecutionFinished;
            ViewModel.ExecutionCancelled -= OnExecutionCancelled;
            ViewModel.Dispose();
            if (!_finished)
            {
                _executed?.Invoke(null);
            }
        }

        private void OnExecutionFinished(T result)
        {
            _finished = true;
            Close();
            _executed?.Invoke(result);
        }

        private void OnExecutionCancelled()
        {
            Close();
        }
    }
}
