/*
 * Fills the dictionaries menu of the main window and handles each of its items. Most handlers open
 * their dictionary form as a window owned by the main window. Two of them first ask for a parent
 * record through a picker form: certificates need a factory and staff need a person. These
 * handlers open the dictionary only when the picker callback has set a value.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.WinForms;

namespace IS.DaldeNia.UI.Attraction
{
    /// <summary>
    /// Меню «Справочники» главного окна: каждый пункт открывает свой справочник в отдельном окне.
    /// </summary>
    public partial class MainWinForm
    {
        /// <summary>
        /// Пункты меню «Справочники»: каждый открывает свой справочник.
        /// </summary>
        private void AddDictionaryItems()
        {
            // The items appear in the menu in the order of these Add calls. Each item is created
            // with no image and is wired to its own Click handler.
            _dictionariesMenu.DropDownItems.Add("Арендаторы", null, Tenants_Click);
            _dictionariesMenu.DropDownItems.Add("Владельцы аттракционов", null, Owners_Click);
            _dictionariesMenu.DropDownItems.Add("Поставщики аттракционов", null, Suppliers_Click);
            _dictionariesMenu.DropDownItems.Add("Учебные заведения", null, Institutions_Click);
            _dictionariesMenu.DropDownItems.Add("Квалификации", null, Qualifications_Click);
            _dictionariesMenu.DropDownItems.Add("Места установки аттракционов", null, InstallationPositions_Click);
            _dictionariesMenu.DropDownItems.Add("Марки аттракционов", null, Marks_Click);
            _dictionariesMenu.DropDownItems.Add("Заводы-изготовители", null, OriginFactories_Click);
            _dictionariesMenu.DropDownItems.Add("Сертификаты", null, Certificates_Click);
            _dictionariesMenu.DropDownItems.Add("Центры проверки аттракционов", null, CertificateCenters_Click);
            _dictionariesMenu.DropDownItems.Add("Причины приостановления", null, SuspensionReasons_Click);
            _dictionariesMenu.DropDownItems.Add("Группы риска аттракционов", null, RiskGroups_Click);
            _dictionariesMenu.DropDownItems.Add("Типы документов аттракционов", null, DocumentTypes_Click);
            _dictionariesMenu.DropDownItems.Add("Персонал", null, Staff_Click);
        }

        private void Tenants_Click(object sender, EventArgs e)
        {
            // Setting Owner makes the dictionary window an owned form, so it stays above the main
            // window and closes and minimizes with it. Every click builds a new form instance.
            new TenantDataWinForm { Owner = this }.Execute(DataFormExecuteType.Normal, null);
        }

        private void Owners_Click(object sender, EventArgs e)
        {
            new AttractionOwnerDataWinForm { Owner = this }.Execute(DataFormExecuteType.Normal, null);
        }

        private void Suppliers_Click(object sender, EventArgs e)
        {
            new AttractionSupplierDataWinForm { Owner = this }.Execute(DataFormExecuteType.Normal, null);
        }

        private void Institutions_Click(object sender, EventArgs e)
        {
            new InstitutionDataWinForm { Owner = this }.Execute(DataFormExecuteType.Normal, null);
        }

        private void Qualifications_Click(object sender, EventArgs e)
        {
            new QualificationDataWinForm { Owner = this }.Execute(DataFormExecuteType.Normal, null);
        }

        private void InstallationPositions_Click(object sender, EventArgs e)
        {
            new AttractionInstallationPositionDataWinForm { Owner = this }.Execute(DataFormExecuteType.Normal, null);
        }

        private void Marks_Click(object sender, EventArgs e)
        {
            new AttractionMarkDataWinForm { Owner = this }.Execute(DataFormExecuteType.Normal, null);
        }

        private void OriginFactories_Click(object sender, EventArgs e)
        {
            new AttractionOriginFactoryDataWinForm { Owner = this }.Execute(DataFormExecuteType.Normal, null);
        }

        /// <summary>
        /// Сертификаты ведутся по заводу-изготовителю: сначала выбирается завод.
        /// </summary>
        private void Certificates_Click(object sender, EventArgs e)
        {
            // The picker reports a chosen factory only through the callback. So the local stays
            // null when the user makes no choice.
            AttractionOriginFactory factory = null;
            // The null check below sees the chosen factory only if the callback runs before
            // Execute returns. The picker is created without an Owner, unlike the dictionary
            // windows.
            new AttractionOriginFactoryDataWinForm().Execute(DataFormExecuteType.Select, item => factory = item);
            // If the picker was closed without a selection, nothing else opens.
            if (factory != null)
            {
                // The selected factory is passed as an extra argument, so the certificate list is
                // opened for that factory.
                new AttractionCertificateDataWinForm { Owner = this }.Execute(DataFormExecuteType.Normal, null, factory);
            }
        }

        private void CertificateCenters_Click(object sender, EventArgs e)
        {
            new AttractionCertificateCenterDataWinForm { Owner = this }.Execute(DataFormExecuteType.Normal, null);
        }

        private void SuspensionReasons_Click(object sender, EventArgs e)
        {
            new AttractionSuspensionReasonDataWinForm { Owner = this }.Execute(DataFormExecuteType.Normal, null);
        }

        private void RiskGroups_Click(object sender, EventArgs e)
        {
            new AttractionRiskGroupDataWinForm { Owner = this }.Execute(DataFormExecuteType.Normal, null);
        }

        private void DocumentTypes_Click(object sender, EventArgs e)
        {
            new AttractionDocumentTypeDataWinForm { Owner = this }.Execute(DataFormExecuteType.Normal, null);
        }

        /// <summary>
        /// Персонал ведётся по лицу, эксплуатирующему аттракционы: сначала выбирается лицо.
        /// </summary>
        private void Staff_Click(object sender, EventArgs e)
        {
            // This follows the same pattern as certificates: the callback fills the local, and a
            // null after Execute means no person was chosen.
            PersonView person = null;
            new PersonSelectWinForm().Execute(DataFormExecuteType.Select, item => person = item);
            if (person != null)
            {
                // The chosen person goes to the staff form as its extra argument.
                new AttractionPersonalDataWinForm { Owner = this }.Execute(DataFormExecuteType.Normal, null, person);
            }
        }
    }
}
