/*
 * Edits an episode's DSM-IV diagnosis through three grids: axis 1 and axis 2 diagnoses, and axis 4
 * stressors. The constructor wires each grid's add button. Adding a diagnosis opens a dialog
 * scoped to the episode's primary problem and appends one PlanDiagnosis per pick. Adding stressors
 * picks from the "Stressors Axis IV" list and appends EpisodeItems. A command marks the episode as
 * DSM-5 and reopens the Diagnosis item.
 */
using System;
using System.Windows.Forms;
using FENRERA.Data.BusinessObjects;
using PeldaRix.BLL;
using PeldaRix.Dialogs;

namespace PeldaRix.Panes
{
    /// <summary>
    /// The DSM-IV diagnosis of the episode on its five axes. Episodes set to DSM-5 use
    /// Diagnosis5Pane instead.
    /// </summary>
    public partial class DiagnosisPane : BaseEpisodePane
    {
        public DiagnosisPane()
        {
            InitializeComponent();

            axis1GridContainer.addButton.Click += new EventHandler(axis1AddButton_Click);
            axis2GridContainer.addButton.Click += new EventHandler(axis2AddButton_Click);
            stressorsGridContainer.addButton.Click += new EventHandler(stressorsAddButton_Click);
        }

        public override void LoadPane()
        {
            base.LoadPane();
            // After the base load, this adds the DSM-5 switch command to the host form under the
            // Diagnosis heading.
            HostForm.AddCommandItem("Switch to DSM-5", "Diagnosis", new EventHandler(DSM5Switch));
        }

        public override bool CanChange()
        {
            // The grids are checked in order, and the first invalid current row stops the change
            // before the base pane's own check runs.
            if (!axis1GridContainer.IsCurrentRowValid()) { return false; }
            if (!axis2GridContainer.IsCurrentRowValid()) { return false; }
            if (!stressorsGridContainer.IsCurrentRowValid()) { return false; }
            return base.CanChange();
        }

        private void DSM5Switch(object sender, EventArgs e)
        {
            // A grid with an invalid row blocks the switch, just as it blocks leaving the pane.
            if (!CanChange()) { return; }

            if (MessageBox.Show("Are you sure you want to switch to DSM-5?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                (episodeBindingSource.Current as Episode).DSM = 5;
                // DSM is set before navigating, so the Diagnosis item opens the DSM-5 pane.
                MainForm.Instance.RunNavigationItem("Diagnosis");
            }
        }

        private void axis1AddButton_Click(object sender, EventArgs e)
        {
            // Adding is refused while the grid's current row is invalid.
            if (!axis1GridContainer.IsCurrentRowValid()) { return; }
            AddDiagnoses(DiagnosisType.Axis1, _subject.CurrentEpisode.PlanAxis1Diagnoses);
        }

        private void axis2AddButton_Click(object sender, EventArgs e)
        {
            if (!axis2GridContainer.IsCurrentRowValid()) { return; }
            AddDiagnoses(DiagnosisType.Axis2, _subject.CurrentEpisode.PlanAxis2Diagnoses);
        }

        /// <summary>
        /// Adds the diagnoses picked for the primary problem to the axis's list.
        /// </summary>
        private void AddDiagnoses(DiagnosisType diagnosisType, PlanDiagnosisCollection diagnoses)
        {
            // The primary problem scopes the selection dialog, so it must exist first.
            if (_subject.CurrentEpisode.PrimaryProblem == null)
            {
                MessageBox.Show("You must select a primary problem for this episode first.", Application.ProductName);
                return;
            }

            DiagnosisSelect frmSelect = new DiagnosisSelect();
            frmSelect.Text = "Select Diagnoses";
            frmSelect.DiagnosisType = diagnosisType;
            // Both values come from the primary problem checked above, so a null problem never
            // reaches these lines.
            frmSelect.GroupID = _subject.CurrentEpisode.PrimaryProblem.GroupID;
            frmSelect.ProblemNumber = _subject.CurrentEpisode.PrimaryProblem.ProblemNumber;

            if (frmSelect.ShowDialog() == DialogResult.OK)
            {
                foreach (var o in frmSelect.SelectedItems)
                {
                    // Each pick becomes a new PlanDiagnosis, with its ICD10Code stored as
                    // LegalCode and DateAdded set to the local time. Closing the dialog with
                    // anything but OK adds nothing.
                    diagnoses.Add(new PlanDiagnosis() { DiagnosisType = diagnosisType, Description = o.Description, LegalCode = o.ICD10Code, DateAdded = DateTime.Now });
                }
            }
        }

        private void stressorsAddButton_Click(object sender, EventArgs e)
        {
            if (!stressorsGridContainer.IsCurrentRowValid()) { return; }

            ListSelect frmSelect = new ListSelect();
            frmSelect.Text = "Select Stressors";
            // The same PickList instance fills the dialog and is stored on every new EpisodeItem.
            PickList pl = PickList.GetPickList("Stressors Axis IV");
            frmSelect.SetSelectionGrid(pl, "Stressor");

            if (frmSelect.ShowDialog() == DialogResult.OK)
            {
                foreach (PickListValue o in frmSelect.SelectedItems)
                {
                    var ei = new EpisodeItem();
                    ei.PickList = pl;
                    // Only the value's display text is kept, as the stressor description.
                    ei.Description = o.DisplayText;
                    _subject.CurrentEpisode.Axis4Stressors.Add(ei);
                }
            }
        }
    }
}
