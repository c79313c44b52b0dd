/*
 * Event handlers for a partial edit form. A left click on the picture editor does one of two
 * things. If the editor is empty, it loads a JPG chosen through a dialog, resizes it with the
 * arguments 150 and 200, and stores the result both in the editor and in the view model's image
 * list. If a picture is already shown, it asks for confirmation and then clears both. The
 * coordinate editors recolour their text from the view model's coordinate check.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows;
using DevExpress.XtraEditors;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.Controls;
using IS.DaldeNia.UI.Common.Views;
using System.Windows.Forms;


namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Форма редактирования Регистрации Операции ВЭД
    /// </summary>
    public partial class AttractionRegistrationOperationEditWinForm : FakeAttractionRegistrationOperationEditWinForm, IAttractionRegistrationOperationEditView
    {
        #region Обработчики событий

        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            // The cast assumes every click arrives with MouseEventArgs; any other EventArgs type
            // would throw InvalidCastException.
            MouseEventArgs mouseEvent = (MouseEventArgs)e;

            // Right clicks do nothing, and so does every click while the view model is read-only.
            if (mouseEvent.Button == MouseButtons.Left && (!_viewModel.IsReadOnly))
            {
                // The branch depends on the editor's value: an empty editor starts loading, and
                // any existing picture leads to the delete prompt.
                if (pictureEdit1.EditValue == null && mouseEvent.Button == MouseButtons.Left)
                {
                    var fileName = "";

                    var dialog = new Microsoft.Win32.OpenFileDialog
                    {
                        Multiselect = false,
                        InitialDirectory = "C:\\",
                        Filter = "Image Files(*.JPG)|*.JPG"
                    };

                    // The WPF dialog returns a nullable bool, and a cancelled dialog returns
                    // false, so no file is read.
                    if ((bool)dialog.ShowDialog())
                        try
                        {
                            // Opening the file checks that it can be read, and closes it again. A
                            // failure is reported and leaves fileName empty, so nothing is loaded.
                            using (var stream = dialog.OpenFile())
                                if (stream != null)
                                {
                                    fileName = dialog.FileName;
                                }
                        }
                        catch (Exception ex)
                        {
                            System.Windows.MessageBox.Show("Ошибка открытия файла " + ex.Message);
                        }
                    // fileName is still empty after a cancel or a failed open, which skips the
                    // load.
                    if (fileName != "")
                    {
                        byte[] resizedPicture;
                        // The source image is disposed right after resizing, so the file is
                        // released and only the resized bytes are kept.
                        using (var source = Image.FromFile(fileName))
                            resizedPicture = ImageResizer.ResizePicture(source, 150, 200);

                        pictureEdit1.EditValue = resizedPicture;

                        // The editor and the view model list get the same byte array. The list is
                        // appended to, while the editor shows only this latest picture.
                        _viewModel.ImageControlModel.Images.Add(new Photocopy(resizedPicture, "", 0, 1, Current.Inspectorate_Id, "JPG", null, null));       
                    }
                }
                else
                    if (ShowMessage("Вы уверены, что хотите удалить фотографию?", MessageBoxButton.OKCancel, MessageBoxImage.Exclamation) == MessageBoxResult.OK)
                    {
                        pictureEdit1.EditValue = null;
                        // Clearing removes every image in the list, not only the one shown.
                        _viewModel.ImageControlModel.Images.Clear();
                    }
            }
        }
        
        /// <summary>
        /// Null input returns null. Any decode or resize failure is shown to the user and also
        /// returns null, so a caller sees the same result for both cases.
        /// </summary>
        private byte[] ResizePicture(byte[] picture)
        {
            try
            {
                if (picture == null)
                    return null;

                using (var bitmap = new Bitmap(new MemoryStream(picture)))
                    return ImageResizer.ResizePicture(bitmap, 150, 200);
            }
            catch (Exception ex)
            {
                ShowMessage("Ошибка обработки изображения:" + Environment.NewLine + ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return null;
            }
        }

        private void longitudeTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The flag true marks the longitude check, while the latitude handler passes false.
            // Only the text colour changes; the typed value is kept either way.
            if (_viewModel.CheckCoordinate(longitudeTextEdit.Text, true))
                longitudeTextEdit.Properties.Appearance.ForeColor = Color.Black;
            else
                longitudeTextEdit.Properties.Appearance.ForeColor = Color.Red;
        }

        private void latitudeTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (_viewModel.CheckCoordinate(latitudeTextEdit.Text, false))
                latitudeTextEdit.Properties.Appearance.ForeColor = Color.Black;
            else
                latitudeTextEdit.Properties.Appearance.ForeColor = Color.Red;
        }
        #endregion Обработчики событий

        /// <summary>
        /// Выполняет определяемые пользователем задачи, связанные с освобождением или сбросом неуправляемых ресурсов
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The document list is detached on every call, before the base disposal, whether
            // disposing is true or false; a form whose designer code failed has no list.
            if (submittedDocumentItemsControl1 != null)
                submittedDocumentItemsControl1.DataContext = null;
            // Components are released only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
