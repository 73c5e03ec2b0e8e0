using System;
using FENRERA.Windows.Panes;
using PeldaRix.BLL.TheraSync;

namespace PeldaRix.Panes
{
    using Common = PeldaRix.BLL.Common;

    /// <summary>
    /// The Tools group's TheraSync screen: Analyze compares the database with the billing program
    /// and shows the changes found; Update writes them to both sides and replaces the summaries with
    /// a short message.
    /// </summary>
    public partial class TheraSyncPane : BasePane
    {
        private SyncProcess _process;

        public TheraSyncPane()
        {
            InitializeComponent();
        }

        public override void LoadPane()
        {
            base.LoadPane();
            HostForm.AddCommandItem("Analyze", "TheraSync", new EventHandler(AnalyzeClick));
            HostForm.AddCommandItem("Update", "TheraSync", new EventHandler(UpdateClick));
        }

        private void AnalyzeClick(object sender, EventArgs e)
        {
            _process = new SyncProcess();
            _process.LoadAndAnalyze(Common.CurrentDataProvider);
            summaryMemo.Text = _process.ProviderSummary() + "\r\n" + _process.PatientSummary() + "\r\n" + _process.SessionSummary();
        }

        private void UpdateClick(object sender, EventArgs e)
        {
            if (_process == null) { AnalyzeClick(sender, e); }
            _process.UpdateData();
            _process = null;
            summaryMemo.Text = "The update is complete.";
        }
    }
}
