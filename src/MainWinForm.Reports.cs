/*
 * Fills the reports menu and reports the outcome of each run in a status strip at the bottom of
 * the main window. Two items ask for parameters in ReportParametersWinForm and build a report only
 * when the dialog returns OK. The third prints a blank form with no dialog. All three run through
 * RunReport, which sets the status text on success and shows a message box on failure.
 */
using System;
using System.Windows.Forms;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.Attraction
{
    /// <summary>
    /// Меню «Отчёты» главного окна: отчёты модуля и бланки для заполнения от руки.
    /// </summary>
    public partial class MainWinForm
    {
        /// <summary>
        /// This label is shared by every report run. It keeps the text of the last successful run
        /// until another run succeeds.
        /// </summary>
        private readonly ToolStripStatusLabel _reportStatus = new ToolStripStatusLabel();

        private void AddReportItems()
        {
            _reportsMenu.DropDownItems.Add("Аттракционы по владельцам на дату...", null, ReportCheckupByOwner_Click);
            _reportsMenu.DropDownItems.Add("Сведения об аттракционах для надзора за период...", null, ReportSupervision_Click);
            _reportsMenu.DropDownItems.Add(new ToolStripSeparator());
            _reportsMenu.DropDownItems.Add("Бланк акта сверки аттракциона", null, PrintActReviseTemplate_Click);

            // The status strip is created here rather than in the constructor, so it exists only
            // after AddReportItems has run.
            var status = new StatusStrip();
            status.Items.Add(_reportStatus);
            Controls.Add(status);
        }

        private void ReportCheckupByOwner_Click(object sender, EventArgs e)
        {
            // The inspectorate list is loaded before the dialog appears. Passing a non-null list
            // makes the dialog show the inspectorate choice, and false asks for a single date.
            using (var form = new ReportParametersWinForm("Отчет об аттракционах по владельцам", false, new InspectorateDAO(new UnitOfWork(false)).GetAll()))
            {
                // RunReport is called inside the using block, so the lambda reads InspectorateId
                // and EndDate before the dialog is disposed.
                if (form.ShowDialog(this) == DialogResult.OK)
                    RunReport(() => AttractionReportManager.AttractionCheckupByOwnerOnYear(form.InspectorateId, form.EndDate));
            }
        }

        private void ReportSupervision_Click(object sender, EventArgs e)
        {
            // true with null gives two dates and no inspectorate row, so only StartDate and
            // EndDate are meaningful here.
            using (var form = new ReportParametersWinForm("Сведения об аттракционах для надзора", true, null))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                    RunReport(() => AttractionReportManager.ReportSupervisionAttraction(form.StartDate, form.EndDate));
            }
        }

        private void PrintActReviseTemplate_Click(object sender, EventArgs e)
        {
            RunReport(() => AttractionBlankWordManager.PrintActReviseTemplate(ClientOptionManager.TemplatesType));
        }

        /// <summary>
        /// Формирует отчёт и пишет в строке состояния, куда он сохранён; ошибку показывает.
        /// </summary>
        private void RunReport(Action report)
        {
            // The status text changes only when report() returns without an exception.
            try
            {
                report();
                _reportStatus.Text = "Отчёт сохранён в папку " + ClientOptionManager.ReportFolder;
            }
            catch (Exception ex)
            {
                // On failure the status label keeps its previous text, and the message box is
                // owned by the main window.
                MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
