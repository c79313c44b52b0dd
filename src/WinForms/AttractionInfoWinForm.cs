/*
 * Fills an attraction card from a view model built by CreateEditViewModel: the model is bound to
 * the form's binding source, layout items are shown or hidden and captions renamed from view-model
 * flags, and the first stored image is scaled before display. Picture decoding errors are reported
 * to the user as a warning and leave the picture empty instead of failing the card.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.Common;
using System.IO;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Карточка аттракциона
    /// </summary>
    public partial class AttractionInfoWinForm : FakeAttractionInfoWinForm
    {
        #region Поля

        /// <summary>
        /// ViewModel представления
        /// </summary>
        AttractionInfoViewModel _viewModel;

        #endregion

        #region Конструктор

        /// <summary>
        /// Конструктор
        /// </summary>
        public AttractionInfoWinForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Защищённые методы

        /// <summary>
        /// Создаёт ViewModel
        /// </summary>
        /// <param name="executeType">Тип создания представления</param>
        /// <param name="item">Аттракцион</param>
        /// <param name="properties">Дополнительные параметры</param>
        protected override IAbstractEditViewModel<AttractionView> CreateEditViewModel(ExecuteType executeType, AttractionView item, object[] properties)
        {
            // The same instance is kept in the field and returned, so the base form and this form
            // work with one view model; the form itself is passed in as the second argument.
            _viewModel = new AttractionInfoViewModel(item, this);

            // Binding has to come after the view model exists, since the bound controls read their
            // values from its Model.
            modelBindingSource.DataSource = _viewModel.Model;

            // A non-null owner name shows the owner row and relabels the neighbouring caption to
            // tenant; when it is null nothing is changed here, so the designer's visibility stays.
            if (_viewModel.Model.AttractionOwnerName != null)
            {
                liAttractionOwnerName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                dataTextEdit10.Text = "Арендатор";
            }

            // Only the first image is displayed; with no images the picture is cleared.
            pictureEdit1.EditValue = _viewModel.ImageControlModel.HasImages ? ResizePicture(_viewModel.ImageControlModel.Images[0].Image) : null;

            liRegistrationNumber.Visibility = _viewModel.ShowRegNumber ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            liExpiryDate.Visibility = _viewModel.ShowExpiryDate ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            layoutControlGroup2.Visibility = _viewModel.ShowTenant ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            Passport.Visibility = _viewModel.ShowPasport ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            if (_viewModel.NewTerminologyAttractionMark)
            {
                liAttractionMark.Text = "Наименование";
            }
            if (_viewModel.IsTempRegistration)
            {
                IssuedDocument.Text = "Текущие документы";
            }

            return _viewModel;
        }

        #endregion

        /// <summary>
        /// Decodes the bytes into a Bitmap and scales it through ImageResizer with 150 and 200;
        /// null input returns null without a message.
        /// </summary>
        private byte[] ResizePicture(byte[] picture)
        {
            try
            {
                if (picture == null)
                {
                    return null;
                }

                using (var bitmap = new System.Drawing.Bitmap(new MemoryStream(picture)))
                    return UI.Common.ImageResizer.ResizePicture(bitmap, 150, 200);
            }
            catch (Exception exp)
            {
                // Any decode or resize exception ends here, showing the full exception text and
                // returning null.
                ShowMessage("Ошибка обработки изображения:" + Environment.NewLine + Platform.Common.ExceptionHelper.GetFullMessage(exp), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return null;
            }
        }
    }
}
