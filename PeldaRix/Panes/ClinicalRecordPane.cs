using System;
using FENRERA.Windows.Panes;
using PeldaRix.BLL;
using PeldaRix.Common.MailMerge;
using PeldaRix.Objects;

namespace PeldaRix.Panes
{
    /// <summary>
    /// Builds the clinical record of the current episode from the chosen report for the chosen
    /// period, saves it and opens the saved document.
    /// </summary>
    public partial class ClinicalRecordPane : BasePane
    {
        public ClinicalRecordPane()
        {
            InitializeComponent();
        }

        public override void LoadPane()
        {
            base.LoadPane();
            HostForm.AddCommandItem("Create Report", "Report", new EventHandler(CreateReportClick));

            reportList.DisplayMember = "Name";
            reportList.DataSource = BLL.Report.GetClinicalRecordReports(false);
            fromDate.EditValue = DateTime.Today.AddYears(-1);
            toDate.EditValue = DateTime.Today;
        }

        private void CreateReportClick(object sender, EventArgs e)
        {
            BLL.Report report = (BLL.Report)reportList.SelectedItem;
            if (!Utility.ConfirmInfoRelease(true, report.Name)) return;

            var doc = new ClinicalRecordDocumentReport(report.GetReportFile());
            doc.LoadDataSource(report.DataSource);
            // Parameters are set by name; the period runs through the whole To day.
            foreach (ParamTag param in doc.Parameters)
            {
                if (param.Name == "CurrentEpisodeID") param.Value = MainForm.Instance.CurrentEpisode.EpisodeID;
                else if (param.Name == "StartDate") param.Value = fromDate.EditValue;
                else if (param.Name == "EndDate") param.Value = ((DateTime)toDate.EditValue).Date.AddDays(1);
            }
            Dialogs.Customizations.ReportLogo.LoadCompanyLogo();
            doc.DataBind(BLL.Common.CurrentDataProvider);
            doc.SaveDocument();
            MainForm.Instance.RunExternal(doc.FileName);
        }
    }
}
