/*
 * Shows a registry of records for a period and an inspectorate, with a filter strip of two date
 * editors, an inspectorate lookup and a "Найти" button docked above the list. The constructor
 * builds the strip and binds every editor to viewModelBindingSource by property name, but nothing
 * holds data until a derived form calls Bind with its view model and inspectorate list. The button
 * only calls Find, so each derived form decides how the registry is reloaded from the values the
 * bindings have written into the view model.
 */
using System.Collections;
using System.Windows.Forms;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Реестр записей типа T за период по инспекции: над списком — период (StartDate, EndDate)
    /// и инспекция (Inspectorate) модели представления и кнопка «Найти», которая загружает
    /// реестр по ним (Find наследника).
    /// </summary>
    public abstract class AttractionPeriodDataWinForm<T> : AbstractDataWinForm<T> where T : class
    {
        /// <summary>
        /// Filter strip docked at the top; derived forms may add their own controls to it.
        /// </summary>
        protected FlowLayoutPanel filterPanel;
        protected CurrentDateEdit deStartDate;
        protected CurrentDateEdit deEndDate;
        protected DataLookUpEdit leInspectorate;
        protected Button btnFind;
        /// <summary>
        /// Shared source for every filter binding, including those a derived form's designer code
        /// adds; it stays empty until Bind.
        /// </summary>
        protected BindingSource viewModelBindingSource;
        /// <summary>
        /// Item list for the inspectorate lookup, filled by Bind.
        /// </summary>
        protected BindingSource inspectorateBindingSource;

        /// <summary>
        /// Конструктор: панель отбора над списком.
        /// </summary>
        protected AttractionPeriodDataWinForm()
        {
            // Both sources are created before any editor so the bindings below have a non-null
            // source.
            viewModelBindingSource = new BindingSource();
            inspectorateBindingSource = new BindingSource();
            deStartDate = new CurrentDateEdit { Name = "deStartDate", Width = 100 };
            // OnPropertyChanged writes each edit to StartDate at once, so Find sees the current
            // dates without waiting for focus to leave the editor.
            deStartDate.DataBindings.Add(new Binding("EditValue", viewModelBindingSource, "StartDate", true, DataSourceUpdateMode.OnPropertyChanged));
            deEndDate = new CurrentDateEdit { Name = "deEndDate", Width = 100 };
            deEndDate.DataBindings.Add(new Binding("EditValue", viewModelBindingSource, "EndDate", true, DataSourceUpdateMode.OnPropertyChanged));
            leInspectorate = new DataLookUpEdit { Name = "leInspectorate", Width = 220 };
            // The lookup draws its items from inspectorateBindingSource, so it is empty until Bind
            // supplies the list.
            leInspectorate.Properties.DataSource = inspectorateBindingSource;
            leInspectorate.Properties.DisplayMember = "Name";
            // With no inspectorate selected the editor shows blank text.
            leInspectorate.Properties.NullText = "";
            leInspectorate.DataBindings.Add(new Binding("EditValue", viewModelBindingSource, "Inspectorate", true, DataSourceUpdateMode.OnPropertyChanged));
            btnFind = new Button { Name = "btnFind", Text = "Найти", Width = 80 };
            // The click goes straight to the derived form's Find; no reading or checking of the
            // filter happens here.
            btnFind.Click += (sender, e) => Find();
            filterPanel = new FlowLayoutPanel { Name = "filterPanel", Dock = DockStyle.Top, Height = 30 };
            filterPanel.Controls.AddRange(new Control[]
            {
                new Label { Text = "Период с", AutoSize = true, Margin = new Padding(3, 6, 3, 0) }, deStartDate,
                new Label { Text = "по", AutoSize = true, Margin = new Padding(3, 6, 3, 0) }, deEndDate,
                new Label { Text = "Инспекция", AutoSize = true, Margin = new Padding(3, 6, 3, 0) }, leInspectorate,
                btnFind
            });
            Controls.Add(filterPanel);
        }

        /// <summary>
        /// Загружает реестр по заданному отбору.
        /// </summary>
        protected abstract void Find();

        /// <summary>
        /// Привязывает панель отбора к модели представления и к её списку инспекций.
        /// </summary>
        protected object Bind(object viewModel, IEnumerable inspectorates)
        {
            // The list is set before the view model so the lookup already holds its items when the
            // bound Inspectorate value is pushed into it.
            inspectorateBindingSource.DataSource = inspectorates;
            viewModelBindingSource.DataSource = viewModel;
            // Returning the view model lets a derived CreateDataViewModel end with return
            // Bind(...).
            return viewModel;
        }
    }
}
