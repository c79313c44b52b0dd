using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Форма редактирования записи типа T: поля в разметке layoutControl1 привязаны к записи
    /// (modelBindingSource) и к модели представления (viewModelBindingSource), кнопки формы — к
    /// модели представления. Наследник добавляет свои поля и создаёт модель представления.
    /// </summary>
    public class AttractionEditWinForm<T> : AbstractEditWinForm<T> where T : class
    {
        protected System.ComponentModel.IContainer components;
        protected EditFormButtonsControl editFormButtonsControl1;
        protected LayoutControl layoutControl1;
        protected LayoutControlGroup layoutControlGroup1;
        protected BindingSource modelBindingSource;
        protected BindingSource viewModelBindingSource;

        /// <summary>
        /// Конструктор: разметка полей над кнопками формы.
        /// </summary>
        public AttractionEditWinForm()
        {
            components = new System.ComponentModel.Container();
            modelBindingSource = new BindingSource(components);
            viewModelBindingSource = new BindingSource(components);
            editFormButtonsControl1 = new EditFormButtonsControl { Dock = DockStyle.Bottom, Name = "editFormButtonsControl1" };
            layoutControlGroup1 = new LayoutControlGroup { Name = "Root", Text = "Root", TextVisible = false, GroupBordersVisible = false };
            layoutControl1 = new LayoutControl { Dock = DockStyle.Fill, Name = "layoutControl1", Root = layoutControlGroup1 };
            Controls.Add(layoutControl1);
            Controls.Add(editFormButtonsControl1);
        }

        /// <summary>
        /// Привязывает поля и кнопки формы к модели представления и её записи; запись только для
        /// просмотра закрывает все поля разметки.
        /// </summary>
        protected IAbstractEditViewModel<T> Bind(IAbstractEditViewModel<T> viewModel)
        {
            editFormButtonsControl1.ViewModel = viewModel;
            editFormButtonsControl1.ViewModelBindingSource = viewModelBindingSource;
            layoutControl1.OptionsView.IsReadOnly = viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            modelBindingSource.DataSource = viewModel.Model;
            viewModelBindingSource.DataSource = viewModel;
            return viewModel;
        }

        /// <summary>
        /// Освобождает компоненты формы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
