using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PeldaRix.BLL;

namespace PeldaRix.Dialogs
{
    using Common = PeldaRix.BLL.Common;
    using Security = PeldaRix.BLL.Security;

    /// <summary>
    /// Adds or edits a session from the calendar: its patient, times, billing, modalities and
    /// note, and for a new session how often it repeats weekly. OK writes the values to Session
    /// and the caller saves it, then calls SaveModalities. Delete closes with Abort; Go to
    /// Session keeps the values, closes with OK and leaves the session's ID in GotoSessionID.
    /// </summary>
    public partial class SessionAddEdit : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        private Event _session;
        private bool _isNew;
        private int? _gotoSessionID;

        public SessionAddEdit()
        {
            InitializeComponent();
        }

        public bool IsNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }

        /// <summary>
        /// The session as a calendar event.
        /// </summary>
        public Event Session
        {
            get { return _session; }
            set { _session = value; }
        }

        /// <summary>
        /// Set by Go to Session: the session the caller should show once the dialog is closed.
        /// </summary>
        public int? GotoSessionID
        {
            get { return _gotoSessionID; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = _isNew ? "New Session" : "Edit Session";
            providerLabel.Text = _session.Provider == null ? "" : _session.Provider.FullName;

            EpisodeInfoCollection episodes = EpisodeInfo.GetAll(true, true, Common.CurrentProvider);
            if (_session.Episode != null && !episodes.Any(ep => ep.EpisodeID == _session.Episode.EpisodeID))
            {
                episodes.Add(_session.Episode);
            }
            episodeCombo.DisplayMember = "FullName";
            episodeCombo.DataSource = episodes;
            episodeCombo.SelectedIndex = -1;
            if (_session.Episode != null)
            {
                episodeCombo.SelectedItem = episodes.First(ep => ep.EpisodeID == _session.Episode.EpisodeID);
            }

            sessionDate.Value = _session.Start.Date;
            startTime.Value = _session.Start;
            endTime.Value = _session.End;
            billableCheck.Checked = _session.IsBillableContact;
            noteText.Text = _session.Note;

            List<string> current = new List<string>();
            if (!_isNew)
            {
                foreach (SessionModality modality in BLL.Session.GetByID(_session.EventID).SessionModalities)
                {
                    current.Add(modality.Modality);
                }
            }
            foreach (Modality modality in Modality.GetAll())
            {
                modalityList.Items.Add(modality, current.Contains(modality.Description));
            }
            modalityList.DisplayMember = "Description";

            repeatGroup.Visible = _isNew;
            deleteButton.Visible = !_isNew;
            gotoButton.Visible = !_isNew && Common.HasPermission(Security.Permission.SessionAccess);

            // A locked session is shown read-only.
            if (_session.IsLocked())
            {
                foreach (Control control in Controls)
                {
                    if (control != _cancelButton)
                    {
                        control.Enabled = false;
                    }
                }
                Text += " (locked)";
            }
        }

        /// <summary>
        /// Saves the chosen modalities with the saved session and, for a new weekly series, makes
        /// the other sessions of the series and lists them in Session.AddedOccurences.
        /// </summary>
        public void SaveModalities()
        {
            Session session = BLL.Session.GetByID(_session.EventID);
            List<Modality> chosen = modalityList.CheckedItems.Cast<Modality>().ToList();
            foreach (SessionModality modality in session.SessionModalities.ToList())
            {
                if (!chosen.Any(m => m.Description == modality.Modality))
                {
                    session.SessionModalities.Remove(modality, true);
                }
            }
            foreach (Modality modality in chosen)
            {
                if (!session.SessionModalities.Any(m => m.Modality == modality.Description))
                {
                    SessionModality added = session.SessionModalities.AddNew();
                    added.Modality = modality.Description;
                    added.CPTCode = modality.CPTCode;
                }
            }
            session.Save();

            if (_isNew && repeatCheck.Checked && weeksUpDown.Value > 1)
            {
                SaveWeeklySeries(session);
            }
        }

        /// <summary>
        /// The series is keyed by the first session's ID; each later week gets a session at the
        /// same time with the same patient, note and modalities.
        /// </summary>
        private void SaveWeeklySeries(Session first)
        {
            _session.RecurrenceID = _session.EventID;
            _session.Save();
            for (int week = 1; week < weeksUpDown.Value; week++)
            {
                Event occurrence = new Event();
                occurrence.EventType = _session.EventType;
                occurrence.Provider = _session.Provider;
                occurrence.Episode = _session.Episode;
                occurrence.Start = _session.Start.AddDays(7 * week);
                occurrence.End = _session.End.AddDays(7 * week);
                occurrence.IsBillableContact = _session.IsBillableContact;
                occurrence.Note = _session.Note;
                occurrence.RecurrenceID = _session.EventID;
                occurrence.Save();
                first.CopyModalitiesTo(occurrence.EventID);
                _session.AddedOccurences.Add(occurrence);
            }
        }

        private DateTime StartValue
        {
            get { return sessionDate.Value.Date + startTime.Value.TimeOfDay; }
        }

        private DateTime EndValue
        {
            get { return sessionDate.Value.Date + endTime.Value.TimeOfDay; }
        }

        /// <summary>
        /// Checks the values and writes them to the session.
        /// </summary>
        private bool ApplyValues()
        {
            if (episodeCombo.SelectedItem == null)
            {
                MessageBox.Show("Select the patient of the session.", Application.ProductName);
                return false;
            }
            if (EndValue < StartValue)
            {
                MessageBox.Show("The Start Time cannot be after the End Time.", Application.ProductName);
                return false;
            }
            _session.Episode = (EpisodeInfo)episodeCombo.SelectedItem;
            _session.Start = StartValue;
            _session.End = EndValue;
            _session.IsBillableContact = billableCheck.Checked;
            _session.Note = noteText.Text;
            return true;
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            if (!ApplyValues())
            {
                DialogResult = DialogResult.None;
            }
        }

        private void gotoButton_Click(object sender, EventArgs e)
        {
            if (ApplyValues())
            {
                _gotoSessionID = _session.EventID;
                DialogResult = DialogResult.OK;
            }
        }

        private void repeatCheck_CheckedChanged(object sender, EventArgs e)
        {
            weeksUpDown.Enabled = repeatCheck.Checked;
        }
    }
}
