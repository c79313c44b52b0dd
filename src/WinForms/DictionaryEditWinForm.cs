using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Форма редактирования записи справочника: столбец полей, привязанных к записи модели
    /// представления (или к самой модели), и кнопки сохранения. Наследник задаёт заголовок, поля и
    /// создание модели представления.
    /// </summary>
    public class DictionaryEditWinForm<T> : AbstractEditWinForm<T> where T : class
    {
        private const int CaptionWidth = 130;
        private const int FieldWidth = 300;
        private readonly Func<ExecuteType, T, object[], DictionaryEditWinForm<T>, IAbstractEditViewModel<T>> _createViewModel;
        private readonly List<Action<object>> _listSources = new List<Action<object>>();
        private readonly List<Action> _bindings = new List<Action>();
        private readonly List<Control> _mandatoryFields = new List<Control>();
        private readonly EditFormButtonsControl editFormButtonsControl1 = new EditFormButtonsControl { Dock = DockStyle.Bottom, Height = 36 };
        private readonly LayoutControl layoutControl1 = new LayoutControl { Dock = DockStyle.Fill };
        private readonly LayoutControlGroup layoutControlGroup1 = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
        private readonly BindingSource modelBindingSource = new BindingSource();
        private readonly BindingSource viewModelBindingSource = new BindingSource();
        private int _nextTop = 12;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="caption">Заголовок формы</param>
        /// <param name="createViewModel">Создаёт модель представления по режиму, записи, параметрам и форме</param>
        protected DictionaryEditWinForm(string caption, Func<ExecuteType, T, object[], DictionaryEditWinForm<T>, IAbstractEditViewModel<T>> createViewModel)
        {
            Text = caption;
            _createViewModel = createViewModel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            layoutControl1.Root = layoutControlGroup1;
            editFormButtonsControl1.ViewModelBindingSource = viewModelBindingSource;
            Controls.Add(layoutControl1);
            Controls.Add(editFormButtonsControl1);
            ClientSize = new Size(12 + CaptionWidth + 5 + FieldWidth + 12, _nextTop + 12 + editFormButtonsControl1.Height);
        }

        /// <summary>
        /// Текстовое поле свойства member записи
        /// </summary>
        protected TextEdit AddTextField(string caption, string member, bool mandatory)
        {
            var edit = new DataTextEdit();
            AddField(caption, edit, "EditValue", member, false);
            if (mandatory)
            {
                _mandatoryFields.Add(edit);
            }
            return edit;
        }

        /// <summary>
        /// Флаг свойства member записи
        /// </summary>
        protected CheckEdit AddCheckField(string caption, string member)
        {
            var edit = new CheckEdit();
            edit.Properties.Caption = " ";
            AddField(caption, edit, "EditValue", member, false);
            return edit;
        }

        /// <summary>
        /// Поле даты свойства member записи
        /// </summary>
        protected DateEdit AddDateField(string caption, string member)
        {
            var edit = new CurrentDateEdit();
            AddField(caption, edit, "EditValue", member, false);
            return edit;
        }

        /// <summary>
        /// Выбор значения свойства member записи из списка listProperty модели представления
        /// </summary>
        protected LookUpEdit AddLookUpField(string caption, string member, string listProperty)
        {
            var edit = new DataLookUpEdit();
            edit.Properties.DisplayMember = "Name";
            AddField(caption, edit, "EditValue", member, false);
            _listSources.Add(viewModel => edit.Properties.DataSource = (TypeDescriptor.GetProperties(viewModel)[listProperty].GetValue(viewModel) as ICollectionView)?.SourceCollection);
            return edit;
        }

        /// <summary>
        /// Ставит поле edit с подписью caption в следующую строку формы и привязывает его свойство
        /// editProperty к свойству member записи (или модели представления, если ofViewModel).
        /// </summary>
        protected void AddField(string caption, Control edit, string editProperty, string member, bool ofViewModel)
        {
            edit.Location = new Point(12 + CaptionWidth + 5, _nextTop);
            edit.Size = new Size(FieldWidth, 20);
            edit.Name = "edit" + member;
            if (edit is BaseEdit baseEdit)
            {
                baseEdit.StyleController = layoutControl1;
            }
            // Привязка добавляется, когда у источников уже есть модель представления и запись.
            _bindings.Add(() => edit.DataBindings.Add(new Binding(editProperty, ofViewModel ? viewModelBindingSource : modelBindingSource, member, true, DataSourceUpdateMode.OnPropertyChanged)));
            layoutControl1.Controls.Add(edit);
            layoutControlGroup1.Items.Add(new LayoutControlItem
            {
                Control = edit,
                Name = "li" + member,
                Text = caption,
                CustomizationFormText = caption,
                Location = new Point(0, _nextTop - 12),
                Size = new Size(CaptionWidth + 5 + FieldWidth, 24),
                TextSize = new Size(CaptionWidth, 13)
            });
            _nextTop += 26;
            ClientSize = new Size(ClientSize.Width, _nextTop + 12 + editFormButtonsControl1.Height);
        }

        /// <summary>
        /// Ставит под полями формы кнопку сохранения записи и списки её дочерних записей: пока
        /// свойство savedProperty модели представления ложно (запись ещё не сохранена), кнопка видна,
        /// а списки недоступны.
        /// </summary>
        protected SimpleButton AddChildLists(string savedProperty, params Control[] lists)
        {
            var btnSaveRecord = new SimpleButton { Name = "btnSaveRecord", Text = "Сохранить", Width = 100 };
            var pnlChildLists = new Panel { Name = "pnlChildLists", Dock = DockStyle.Bottom, Height = 300 };
            pnlChildLists.Controls.AddRange(lists);
            pnlChildLists.Controls.Add(new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, Controls = { btnSaveRecord } });
            // The lists stand between the fields and the form buttons.
            Controls.Add(pnlChildLists);
            Controls.SetChildIndex(pnlChildLists, 1);
            ClientSize = new Size(700, ClientSize.Height + pnlChildLists.Height);

            _bindings.Add(() =>
            {
                var visible = new Binding("Visible", viewModelBindingSource, savedProperty, true, DataSourceUpdateMode.Never);
                visible.Format += (sender, e) => e.Value = e.Value as bool? != true;
                btnSaveRecord.DataBindings.Add(visible);
                foreach (var list in lists)
                {
                    list.DataBindings.Add(new Binding("Enabled", viewModelBindingSource, savedProperty, true, DataSourceUpdateMode.Never));
                }
            });
            return btnSaveRecord;
        }

        /// <summary>
        /// Создаёт модель представления и привязывает к ней поля и кнопки формы
        /// </summary>
        protected override IAbstractEditViewModel<T> CreateEditViewModel(ExecuteType executeType, T item, object[] properties)
        {
            var viewModel = _createViewModel(executeType, item, properties ?? new object[0], this);
            if (!viewModel.IsReadOnly)
            {
                _mandatoryFields.ForEach(MdiManager.SetMandatory);
            }
            editFormButtonsControl1.ViewModel = viewModel;
            layoutControl1.OptionsView.IsReadOnly = viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            _listSources.ForEach(setSource => setSource(viewModel));
            modelBindingSource.DataSource = viewModel.Model;
            viewModelBindingSource.DataSource = viewModel;
            _bindings.ForEach(bind => bind());
            return viewModel;
        }
    }
}
