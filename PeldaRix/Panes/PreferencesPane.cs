using System;
using FENRERA.Windows.Panes;
using PeldaRix.BLL;

namespace PeldaRix.Panes
{
    using Common = PeldaRix.BLL.Common;

    /// <summary>
    /// The user's own preferences, kept in the local settings profile of this computer: the
    /// Outlook export, saved and applied as soon as a box is changed.
    /// </summary>
    public partial class PreferencesPane : BasePane
    {
        public PreferencesPane()
        {
            InitializeComponent();
        }

        public override void LoadPane()
        {
            base.LoadPane();
            HostForm.AddCommandItem("Export Patient to Outlook", "Outlook", new EventHandler(ExportPatientClick));

            // The boxes are filled before they are watched, so loading saves nothing.
            exportEventsCheck.Checked = Common.AutoExportEvents;
            exportEpisodesCheck.Checked = Common.AutoExportEpisodes;
            exportEventsCheck.CheckedChanged += new EventHandler(OutlookCheckChanged);
            exportEpisodesCheck.CheckedChanged += new EventHandler(OutlookCheckChanged);
        }

        private void OutlookCheckChanged(object sender, EventArgs e)
        {
            Common.AutoExportEvents = exportEventsCheck.Checked;
            Common.AutoExportEpisodes = exportEpisodesCheck.Checked;
            MainForm.Instance.ConfigureOutlookSync(true);
        }

        /// <summary>
        /// Links the current patient to an Outlook contact; the periodic sync keeps linked
        /// patients up to date from then on.
        /// </summary>
        private void ExportPatientClick(object sender, EventArgs e)
        {
            EpisodeInfo.GetByEpisode(MainForm.Instance.CurrentEpisode).ExportToOutlook();
        }
    }
}
