using System;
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
            _dictionariesMenu.DropDownItems.Add("Центры проверки аттракционов", null, CertificateCenters_Click);
            _dictionariesMenu.DropDownItems.Add("Причины приостановления", null, SuspensionReasons_Click);
            _dictionariesMenu.DropDownItems.Add("Группы риска аттракционов", null, RiskGroups_Click);
            _dictionariesMenu.DropDownItems.Add("Типы документов аттракционов", null, DocumentTypes_Click);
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
    }
}
