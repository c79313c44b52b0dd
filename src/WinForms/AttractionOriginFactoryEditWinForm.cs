/*
 * Edits an origin factory together with two child lists, its certificates and its marks. The
 * constructor adds the factory fields and a panel holding both lists, whose button runs the view
 * model's SaveFactoryCommand. CreateEditViewModel then attaches the certificate list to the view
 * model's certificate data view model and the mark grid to its mark collection. The form is also
 * the view model's view and supplies the certificate edit form.
 */
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Завод-изготовитель с его сертификатами и марками. Сертификаты новому заводу добавляются
    /// после того, как завод сохранён.
    /// </summary>
    public class AttractionOriginFactoryEditWinForm : DictionaryEditWinForm<AttractionOriginFactory>, IAttractionOriginFactoryEditView
    {
        /// <summary>
        /// Driven by a whole data view model, unlike the mark list, which only receives a
        /// collection.
        /// </summary>
        private readonly DataListControl certificateList = new DataListControl { Dock = DockStyle.Fill };
        private readonly DataListControl attractionMarkList = new DataListControl { Dock = DockStyle.Fill };
        private AttractionOriginFactoryEditViewModel _viewModel;

        /// <summary>
        /// An optional AttractionCertificate may come as the first property; no properties or
        /// another type give null.
        /// </summary>
        public AttractionOriginFactoryEditWinForm()
            : base("Завод-изготовитель", (executeType, item, properties, view) => new AttractionOriginFactoryEditViewModel(executeType, item,
                properties.Length > 0 ? properties[0] as AttractionCertificate : null, (IAttractionOriginFactoryEditView)view))
        {
            AddTextField("Наименование", "Name", true);
            AddTextField("Адрес", "Address", true);
            AddCheckField("Импорт", "IsImport");
            AddCheckField("Активен", "IsActive");

            certificateList.AddColumn("Наименование", "Name");
            certificateList.AddColumn("Дата начала действия", "StartDate");
            certificateList.AddColumn("Активен", "IsActive");
            attractionMarkList.AddColumn("Наименование", "Name");
            // The button returned by AddChildLists runs SaveFactoryCommand with a null parameter,
            // saving the factory so certificates can then be added to it.
            AddChildLists("AddFactory",
                new GroupBox { Text = "Сертификаты", Dock = DockStyle.Fill, Controls = { certificateList } },
                new GroupBox { Text = "Марки", Dock = DockStyle.Right, Width = 250, Controls = { attractionMarkList } })
                .Click += (sender, e) => _viewModel.SaveFactoryCommand.Execute(null);
        }

        /// <summary>
        /// Форма сертификата завода
        /// </summary>
        public IExecutableForm<AttractionCertificate> EditForm
        {
            // A fresh certificate form per access; it expects the factory as its first property.
            get { return new AttractionCertificateEditWinForm(); }
        }

        /// <summary>
        /// Создаёт ViewModel и привязывает к ней списки сертификатов и марок
        /// </summary>
        protected override IAbstractEditViewModel<AttractionOriginFactory> CreateEditViewModel(ExecuteType executeType, AttractionOriginFactory item, object[] properties)
        {
            _viewModel = (AttractionOriginFactoryEditViewModel)base.CreateEditViewModel(executeType, item, properties);
            // Both child lists are bound here, right after the base creates the view model,
            // because they use its sub-collections.
            certificateList.ViewModel = _viewModel.attractionCertificateDataViewModel;
            attractionMarkList.Grid.DataCollection = _viewModel.AttractionMarkCollection;
            return _viewModel;
        }
    }
}
