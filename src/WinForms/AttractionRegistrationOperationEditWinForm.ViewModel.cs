/*
 * Wires a DevExpress edit form for attraction registration operations to its
 * AttractionRegistrationOperationEditViewModel. CreateEditViewModel builds the view model and
 * binds the model, lookup lists, payment commands and print buttons to it. It also subscribes to
 * PropertyChanged and collection events so the binding sources and enabled states follow later
 * changes. The form in turn supplies the view model with fresh dialog forms through the interface
 * properties. It also pushes the custom SVR checkbox state back to the view model. The remaining
 * handlers format the biomechanical-risk lookup text, check the checkup date range and start the
 * print variants.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Common.Views;
using IS.DaldeNia.UI.Payment.WinForms;
using IS.DaldeNia.UI.EPGU.WinForms;
using DevExpress.XtraLayout;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    public partial class AttractionRegistrationOperationEditWinForm : FakeAttractionRegistrationOperationEditWinForm, IAttractionRegistrationOperationEditView
    {
        /// <summary>
        /// Creates the view model first, because every later step reads its flags and model. It
        /// then sets enabled, read-only, visible and mandatory states and attaches the data sources
        /// and handlers, and returns the same instance.
        /// </summary>
        protected override IAbstractEditViewModel<AttractionOperation> CreateEditViewModel(ExecuteType executeType, AttractionOperation item, object[] properties)
        {
            _viewModel = new AttractionRegistrationOperationEditViewModel(executeType, item, properties, this);
            // Shows the first stored image resized for the picture box, or clears the box when the
            // image model reports no images.
            this.pictureEdit1.EditValue = _viewModel.ImageControlModel.HasImages ? ResizePicture(_viewModel.ImageControlModel.Images[0].Image) : null;

            this.barButtonItemBlank.Enabled = this.barButtonItemPrintA4.Enabled
                = barButtonItemPrint.Enabled = barButtonItemPrintA4v2.Enabled = barButtonItemSVR.Enabled = _viewModel.AllowPrint;

            // Keeps the print buttons in step with AllowPrint after construction, since the
            // assignment above only covers the initial value.
            _viewModel.PropertyChanged += delegate (object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "AllowPrint")
                {
                    this.barButtonItemBlank.Enabled = this.barButtonItemPrintA4.Enabled
                        = barButtonItemPrint.Enabled = barButtonItemPrintA4v2.Enabled = barButtonItemSVR.Enabled = _viewModel.AllowPrint;
                }
            };

            // These attraction identity fields are locked while isAdd is set and are editable
            // otherwise.
            this.attractionMarkControl.Enabled = !_viewModel.isAdd;
            this.dataLookUpEdit1.Enabled = !_viewModel.isAdd;
            this.dataLookUpEdit2.Enabled = !_viewModel.isAdd;
            this.attractionSupplierControl1.Enabled = !_viewModel.isAdd;
            this.spinEdit1.Enabled = !_viewModel.isAdd;
            this.textEdit4.Enabled = !_viewModel.isAdd;
            this.currentDateEdit1.Enabled = !_viewModel.isAdd;
            this.dataTextEdit1.Enabled = !_viewModel.isAdd;
            this.currentDateWithTimeEdit1.Enabled = !_viewModel.IsReadOnly;
            // The custom SVR checkbox can be toggled only when the view model is not in edit mode
            // (isEditType false).
            this.cbCustomSvrActive.Enabled = !_viewModel.isEditType;

            // The series number box starts enabled only if the checkbox is already ticked;
            // SetCustomSvrAvailability later re-syncs both.
            this.teCustomSvrSerieNumber.Enabled = this.cbCustomSvrActive.Checked;

            this.layoutControl3.Enabled = !_viewModel.IsReadOnly;

#pragma warning disable S109 // Magic numbers should not be used
            contractOfSaleTypeComboBoxEdit.Properties.Items.AddRange(_viewModel.DocumentType);
            cbPassportDocType.Properties.Items.AddRange(_viewModel.AttractionPassportDocumentType);

            if (_viewModel.IsReadOnly)
            {
                layoutControl1.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
            }

            // The biomechanical-risk item stays editable only for operation types 1 and 94; any
            // other id, for example 2, makes it read-only.
            if (_viewModel.Model.OperationType_Id != 1L &&
                _viewModel.Model.OperationType_Id != 94L)
            {
                this.SetLayoutItemReadOnlyValue(liBiomechanicalRisk, true);
            }
#pragma warning restore S109 // Magic numbers should not be used

            // The button control receives both the view model and, below, the binding source that
            // wraps it, so it can bind to view model properties.
            editFormButtonsControl1.ViewModel = _viewModel;
            paymentControl.Bind(_viewModel.AddPaymentDocumentCommand, _viewModel.SelectPaymentDocumentCommand, _viewModel.SelectChargeCommand, _viewModel.ShowPaidActionsCommand);
            modelBindingSource.DataSource = _viewModel.Model;

            this.attractionBindingSource.DataSource = _viewModel.Model.Attraction;

            viewModelBindingSource.DataSource = _viewModel;
            editFormButtonsControl1.ViewModelBindingSource = viewModelBindingSource;

            attractionPositionTypeBindingSource.DataSource = _viewModel.AttractionPositionTypeList;
            placementMethodBindingSource.DataSource = _viewModel.AttractionPlacementMethodList;
            legalRelationshipTypeBindingSource.DataSource = _viewModel.LegalRelationshipTypeList;
            identityDocumentTypeBindingSource.DataSource = _viewModel.IdentityDocumentTypeCollection;

            // Binds the mark only when both the attraction and its mark exist, so an attraction
            // without a mark leaves the source empty.
            if (_viewModel.Model.Attraction != null && _viewModel.Model.Attraction.AttractionMark != null)
                this.attractionMarkBindingSource.DataSource = _viewModel.Model.Attraction.AttractionMark;

            // When the attraction reports a new AttractionMark, the source is cleared first so a
            // mark set to null leaves no stale row bound.
            _viewModel.Model.Attraction.PropertyChanged += delegate (object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "AttractionMark")
                {
                    attractionMarkBindingSource.Clear();
                    if (_viewModel.Model != null && _viewModel.Model.Attraction.AttractionMark != null)
                        attractionMarkBindingSource.DataSource = _viewModel.Model.Attraction.AttractionMark;
                }
            };

            if (_viewModel.Model.Tenant != null)
                this.tenantBindingSource.DataSource = _viewModel.Model.Tenant;

            // Rebinds the tenant source whenever the model's Tenant changes; clearing first
            // handles a tenant removed to null.
            _viewModel.Model.PropertyChanged += delegate (object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Tenant")
                {
                    tenantBindingSource.Clear();
                    if (_viewModel.Model != null && _viewModel.Model.Tenant != null)
                        tenantBindingSource.DataSource = _viewModel.Model.Tenant;
                }
            };

            if (_viewModel.Model.Attraction != null && _viewModel.Model.Attraction.AttractionMark != null)
                attractionMarkBindingSource.DataSource = _viewModel.Model.Attraction.AttractionMark;

            // Handles an AttractionMark notification raised by the model itself, rebinding the
            // mark source in the same way as the attraction-level handler.
            _viewModel.Model.PropertyChanged += delegate (object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "AttractionMark")
                {
                    attractionMarkBindingSource.Clear();
                    if (_viewModel.Model.Attraction.AttractionMark != null)
                        attractionMarkBindingSource.DataSource = _viewModel.Model.Attraction.AttractionMark;
                }
            };

            attractionMarkOriginFactoryBindingSource.DataSource = _viewModel.AttractionMarkOriginFactoryCollection.SourceCollection;
            attractionMarkOriginFactoryCertificateBindingSource.DataSource = _viewModel.AttractionMarkOriginFactoryCertificateCollection.SourceCollection;

            // The binding source is reassigned on each ListCollectionChanged so the grid sees the
            // current SourceCollection rather than the one captured at startup.
            _viewModel.AttractionMarkOriginFactoryCollection.ListCollectionChanged += delegate ()
            {
                attractionMarkOriginFactoryBindingSource.DataSource = _viewModel.AttractionMarkOriginFactoryCollection.SourceCollection;
            };

            _viewModel.AttractionMarkOriginFactoryCertificateCollection.ListCollectionChanged += delegate ()
            {
                attractionMarkOriginFactoryCertificateBindingSource.DataSource = _viewModel.AttractionMarkOriginFactoryCertificateCollection.SourceCollection;
            };

            countryBindingSource.DataSource = _viewModel.CitizenshipCollection;

            potentialBiomechRiskBindingSource.DataSource = _viewModel.PotentialBiomechRiskCollection;

            timeUnitTypeBindingSource.DataSource = _viewModel.TimeUnitTypeCollection;
            // When the view model's active source changes, the checkbox and series box are
            // re-synced from IsCustomSvrActive.
            _viewModel.ActiveSourceChanged += _viewModel_ActiveSourceChanged;

            // User toggles of the checkbox flow back into the view model through this handler.
            cbCustomSvrActive.CheckedChanged += CbCustomSvrActive_CheckedChanged;

            SetCustomSvrAvailability(_viewModel.IsCustomSvrActive);

            // If custom SVR must be hidden but is already active, the group stays visible and
            // disabled so the stored value can still be seen. Otherwise it is hidden and collapsed
            // to zero size.
            if (_viewModel.HideCustomSvrAttraction)
            {
                if (_viewModel.IsCustomSvrActive)
                {
                    this.cgCustomSvr.Enabled = false;
                }
                else
                {
                    this.cgCustomSvr.Visibility = LayoutVisibility.Never;
                    this.cgCustomSvr.Size = new System.Drawing.Size(0, 0);
                }
            }

            // Mandatory markers are applied only when the form is editable; the issue year, work
            // number and registration number are required unless the view model's flags relax
            // them.
            if (!_viewModel.IsReadOnly)
            {
                MdiManager.SetMandatory(this.attractionMarkControl);
                MdiManager.SetMandatory(this.attractionInstallationPositionControl1);

                MdiManager.SetMandatory(this.edPotentialBiomechRisk);

                MdiManager.SetMandatory(this.edGrz);
                MdiManager.SetMandatory(this.spSvrAttraction);

                if (!_viewModel.AllowAttractionWhithoutIssueYear)
                    MdiManager.SetMandatory(this.spinEdit1);
                if (!_viewModel.AllowAttractionWhithoutWorkNumber)
                    MdiManager.SetMandatory(this.textEdit3);
                if (_viewModel.ShowRegNumber)
                    MdiManager.SetMandatory(this.dataTextEdit1);
            }
            // The registration number item is shown under the same ShowRegNumber flag that makes
            // it mandatory above.
            layoutControlItem20.Visibility = _viewModel.ShowRegNumber ? LayoutVisibility.Always : LayoutVisibility.Never;

            layoutControlGroup4.Visibility = _viewModel.ShowPasport ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItemExpiryDate.Visibility = _viewModel.ShowExpiryDate ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlGroup5.Visibility = _viewModel.ShowTenant ? LayoutVisibility.Always : LayoutVisibility.Never;
            if (_viewModel.NewTerminologyAttractionMark)
            {
                // Replaces the caption of layoutControlItem1 when the view model's
                // NewTerminologyAttractionMark flag is set.
                layoutControlItem1.Text = "Наименование";
            }

            // The submitted documents control binds through DataContext rather than a binding
            // source, so it gets the view model directly.
            this.submittedDocumentItemsControl1.DataContext = this._viewModel;

            return _viewModel;
        }

        private void CbCustomSvrActive_CheckedChanged(object sender, EventArgs e)
        {
            // Ignores senders that are not a CheckEdit; only the checkbox's own Checked value is
            // copied to the view model.
            if (!(sender is CheckEdit checkEdit))
            {
                return;
            }

            _viewModel.IsCustomSvrActive = checkEdit.Checked;
        }

        private void _viewModel_ActiveSourceChanged(object sender, EventArgs e)
        {
            SetCustomSvrAvailability(_viewModel.IsCustomSvrActive);
        }

        /// <summary>
        /// Applies one flag to both controls, so the series number box is enabled exactly when the
        /// checkbox is ticked.
        /// </summary>
        private void SetCustomSvrAvailability(bool isEnabled)
        {
            this.cbCustomSvrActive.Checked = isEnabled;
            this.teCustomSvrSerieNumber.Enabled = isEnabled;
        }

        /// <summary>
        /// Обновить маску в поле УНОМЧС представителя
        /// </summary>
        public void UpdateMaskEmpoweredIdentityDocument()
        {
            // The mask is changed only when a document type is selected; with no type, the
            // previous mask stays on the number field.
            if (_viewModel != null && _viewModel.Model != null && _viewModel.Model.EmpoweredIdentityDocumentType != null)
            {
                this.teEmpoweredDocNumber.Properties.Mask.EditMask = _viewModel.Model.EmpoweredIdentityDocumentType.Mask;
            }
        }

        #region IAttractionRegistrationOperationEditView Members

        /// <summary>
        /// Each read of these interface properties creates a new form instance, so callers get a
        /// fresh dialog every time.
        /// </summary>
        IExecutableForm<PersonPaymentView> IEditOperationView.AddPaymentDocumentForm
        {
            get { return new PaymentDocumentEditWinForm(); }
        }

        IExecutableDataForm<PersonPaymentView> IEditOperationView.PaymentDocumentDataSelectForm
        {
            get { return new PaymentDocumentDataSelectWinForm(); }
        }

        IExecutableDataForm<PaidAction> IEditOperationView.ShowPaidActionsForm
        {
            get { return new PaidActionOperationDataForm(); }
        }

        IExecutableDataForm<GISGMPChargeView> IEditOperationView.SelectedChargeDataForm
        {
            get { return new SelectedChargeDataWinForm(); }
        }

        #endregion

        /// <summary>
        /// Each print button passes its own PrintVariant to PrintDrat: SpecialDocument here, A4var1
        /// and A4var2 for the A4 buttons, SpecialDocument2018 for SVR and BlankDocument2019 for the
        /// blank.
        /// </summary>
        private void barButtonItemPrint_ItemClick(object sender, EventArgs e)
        {
            _viewModel.PrintDrat(AttractionBlankWordManager.PrintVariant.SpecialDocument);
        }

        private void barButtonItemPrintA4_ItemClick(object sender, EventArgs e)
        {
            _viewModel.PrintDrat(AttractionBlankWordManager.PrintVariant.A4var1);
        }

        private void barButtonItemPrintA4v2_ItemClick(object sender, ItemClickEventArgs e)
        {
            _viewModel.PrintDrat(AttractionBlankWordManager.PrintVariant.A4var2);
        }

        private void edPotentialBiomechRisk_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // An ItemIndex of -1 means no row is selected, so the default display text is kept.
            if (edPotentialBiomechRisk.ItemIndex == -1)
                return;

            var rowTitle = edPotentialBiomechRisk.GetColumnValue("Title")?.ToString() ?? string.Empty;
            var rowCode = edPotentialBiomechRisk.GetColumnValue("Code")?.ToString() ?? string.Empty;
            // If both code and title are empty the default text is kept; otherwise
            // potentialRiskCustomTextFormat gets the code as argument 0 and the title as argument
            // 1.
            if (!string.IsNullOrEmpty(rowTitle) || !string.IsNullOrEmpty(rowCode))
                e.DisplayText = string.Format(potentialRiskCustomTextFormat, rowCode, rowTitle);
        }

        private void edPotentialBiomechRisk_GetNotInListValue(object sender, GetNotInListValueEventArgs e)
        {
            // Fills the unbound CustomTitle column from the data source row at RecordIndex. Unlike
            // the display text above, it formats even when code and title are both empty.
            if (e.FieldName == "CustomTitle")
            {
                var rowTitle = edPotentialBiomechRisk.Properties.GetDataSourceValue("Title", e.RecordIndex)?.ToString() ?? string.Empty;
                var rowCode = edPotentialBiomechRisk.Properties.GetDataSourceValue("Code", e.RecordIndex)?.ToString() ?? string.Empty;
                e.Value = string.Format(potentialRiskCustomTextFormat, rowCode, rowTitle);
            }
        }

        private void barButtonItemSVR_ItemClick(object sender, ItemClickEventArgs e)
        {
            _viewModel.PrintDrat(AttractionBlankWordManager.PrintVariant.SpecialDocument2018);
        }

        /// <summary>
        /// Установить поля контрольного осмотра в режим "только для просмотра"
        /// </summary>
        public void SetTechnicalCheckupReadOnly()
        {
            // Makes the whole checkup layout group read-only in one call rather than item by item.
            this.SetLayoutGroupReadOnlyValue(lgCheckup, true);
        }

        /// <summary>
        /// Установить видимость поля введенных ТЗГРЗ и ТЗСВР
        /// </summary>
        public void SetTempGrzSvrVisible()
        {
            //Если можем ввести ТЗГРЗ и ТЗСВР то делаем их доступными
            this.liGrzPresent.Visibility = this.liSvrPresent.Visibility = LayoutVisibility.Always;
        }

        private void barButtonItemStatement_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the statement through the view model, separately from the PrintDrat variants.
            _viewModel.PrintStatement();
        }

        private void barButtonItemBlank_ItemClick(object sender, ItemClickEventArgs e)
        {
            _viewModel.PrintDrat(AttractionBlankWordManager.PrintVariant.BlankDocument2019);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Opens the statement through the view model instead of printing it.
            this._viewModel.OpenStatement();
        }

        /// <summary>
        /// Builds a new statement form on each access and gives it factories, so it creates each
        /// lookup form only when it needs one.
        /// </summary>
        public IExecutableForm<EPGUAttractionStatement> EPGUAttractionStatementEditForm => new EPGUAttractionStatementEditWinForm(
            delegate () { return new AttractionMarkDataWinForm(); },
            delegate () { return new AttractionSupplierDataWinForm(); },
            delegate () { return new TenantDataWinForm(); },
            delegate () { return new AttractionInstallationPositionDataWinForm(); },
            delegate () { return new AttractionRegisterDataWinForm(); },
            delegate () { return new AttractionDeregistrationOperationDataWinForm(); });

        private void CheckupDateValidationEventHandler(object sender, CancelEventArgs e)
        {
            var checkupDate = deCheckupDate.DateTime;
            var checkupEnd = deDateEndCheckup.DateTime;

            // DateTime.MinValue means a date is not entered yet, so the range check is skipped
            // until both dates are set.
            if (checkupDate == DateTime.MinValue || checkupEnd == DateTime.MinValue)
                return;

            // Rejects a checkup date later than the end date, for example checkup on day 10 and
            // end on day 5; equal dates pass.
            if (checkupDate > checkupEnd)
                e.Cancel = true;
        }

        private void deDateEndCheckup_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Blocks any change to the end date until a checkup date has been entered, so an end
            // date cannot exist without a start.
            if (this.deCheckupDate.DateTime == DateTime.MinValue)
            {
                e.Cancel = true;
            }
        }
    }
}
