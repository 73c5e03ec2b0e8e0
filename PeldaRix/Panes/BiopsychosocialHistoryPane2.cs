/*
 * Drives a tabbed editor for one episode's biopsychosocial history, built from four business
 * objects (general, developmental, socio-economic and substance use) that are loaded by episode ID
 * and bound to the form. The constructor fills fixed dropdowns and wires the add buttons. LoadPane
 * then embeds a problem pane, configures the symptom grid and calls LoadData, which also runs
 * again whenever the subject's data changes. Add buttons and the symptom picker append child rows
 * to the loaded history, so they depend on LoadData having run first. CanChange commits pending
 * edits, validates all four objects, saves them, and only then defers to the base pane.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraBars;
using PeldaRix.Dialogs;

namespace PeldaRix.Panes
{
    public partial class BiopsychosocialHistoryPane2 : BaseEpisodePane
    {
        /// <summary>
        /// Embedded on the problem tab during LoadPane, and it is asked first in CanChange, so its
        /// own checks can block leaving this pane.
        /// </summary>
        private ProblemPane _problemPane = new ProblemPane();

        public BiopsychosocialHistoryPane2()
        {
            InitializeComponent();
            ConvertCheckStateBindings(this);
            LoadDropdowns();
            // Opens the form on the first tab page whatever tab was selected in the designer.
            this.xtraTabControl1.SelectedTabPageIndex = 0;
            // These handlers append to _history, which is only assigned in LoadData, so they rely
            // on LoadPane having run before a button is clicked.
            this.priorOutpatientGridContainer.addButton.Click += new EventHandler(priorOutpatientAddButton_Click);
            this.priorInpatientGridContainer.addButton.Click += new EventHandler(priorInpatientAddButton_Click);
            this.familyInHouseholdGridContainer.addButton.Click += new EventHandler(familyInHouseholdAddButton_Click);
            this.familyOutOfHouseholdGridContainer.addButton.Click += new EventHandler(familyOutOfHouseholdAddButton_Click);
            
            // Each relationship column gets a dropdown fed by its own named pick list, so
            // household and out-of-household rows offer different relationship values.
            this.familyInHouseholdGridView.Columns["Relationship"].ColumnEdit = new PeldaRix.Common.Controls.PickListGridDropdown("Household Member Relationship", familyInHouseholdGridControl);
            this.familyOutOfHouseholdGridView.Columns["Relationship"].ColumnEdit = new PeldaRix.Common.Controls.PickListGridDropdown("Child Relationship", familyOutOfHouseholdGridControl);
        }

        private void priorInpatientAddButton_Click(object sender, EventArgs e)
        {
            // The Type value is the only thing separating inpatient from outpatient entries, which
            // share the single PriorHistories list.
            BLL.BiopsychosocialPriorHistory history = new BLL.BiopsychosocialPriorHistory();
            history.Type = "Inpatient";
            _history.PriorHistories.Add(history);
            // Refreshes the bindings so the grids pick up the row added to the child list.
            this.biopsychosocialHistoryBindingSource.ResetBindings(false);
        }

        private void priorOutpatientAddButton_Click(object sender, EventArgs e)
        {
            BLL.BiopsychosocialPriorHistory history = new BLL.BiopsychosocialPriorHistory();
            history.Type = "Outpatient";
            _history.PriorHistories.Add(history);
            this.biopsychosocialHistoryBindingSource.ResetBindings(false);
        }

        private void familyInHouseholdAddButton_Click(object sender, EventArgs e)
        {
            // In-household and out-of-household members also share one list, FamilyMembers, and
            // are told apart only by Type.
            BLL.BiopsychosocialFamilyMember member = new BLL.BiopsychosocialFamilyMember();
            member.Type = "InHousehold";
            _history.FamilyMembers.Add(member);
            this.biopsychosocialHistoryBindingSource.ResetBindings(false);
        }

        private void familyOutOfHouseholdAddButton_Click(object sender, EventArgs e)
        {
            BLL.BiopsychosocialFamilyMember member = new BLL.BiopsychosocialFamilyMember();
            member.Type = "OutOfHousehold";
            _history.FamilyMembers.Add(member);
            this.biopsychosocialHistoryBindingSource.ResetBindings(false);
        }

        protected override void _subject_DataChanged(object sender, EventArgs e)
        {
            // Reloading comes before the base handler, so anything the base does on data change
            // already sees the new episode's objects.
            LoadData();
            base._subject_DataChanged(sender, e);
        }

        public override void LoadPane()
        {
            base.LoadPane();
            // The subject must be set before the problem pane's LoadPane runs, since that pane
            // loads from its own Subject.
            this._problemPane.Subject = this.Subject;
            this.problemTabPage.Controls.Add(_problemPane);
            this._problemPane.Dock = DockStyle.Fill;
            this._problemPane.LoadPane();
            this.AllowLayoutCustomizing = false;

            this.symptomGridContainer.addButton.Click += new EventHandler(addSymptomButton_Click);
            var impactRepo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            // The impact column offers a fixed set of three strings rather than a pick list.
            // Because NullText is empty, a row with no impact shows as blank.
            var list = new[] { "Mild", "Moderate", "Severe" };
            impactRepo.DataSource = list;
            impactRepo.PopupWidth = 200;
            impactRepo.ShowFooter = false;
            impactRepo.ShowHeader = false;
            impactRepo.NullText = "";
            symptomGridView.Columns["Impact"].ColumnEdit = impactRepo;

            LoadData();
        }

        private void LoadData()
        {
            // All four objects are fetched for the subject's current episode, so they always
            // describe the same episode. Each is rebound after fetching, replacing whatever the
            // binding sources held before.
            int episodeID = _subject.CurrentEpisode.EpisodeID;
            _history = BLL.BiopsychosocialHistory.GetByEpisodeID(episodeID);
            // While the binding source's DataSource is still a Type, as set at design time, the
            // history object is also added to its list before DataSource is replaced with the
            // object itself.
            if (this.biopsychosocialHistoryBindingSource.DataSource is Type) this.biopsychosocialHistoryBindingSource.Add(_history);
            this.biopsychosocialHistoryBindingSource.DataSource = _history;
            _developmentalHistory = BLL.BiopsychosocialDevelopmentalHistory.GetByEpisodeID(episodeID);
            this.biopsychosocialDevelopmentalHistoryBindingSource.DataSource = _developmentalHistory;
            _socioEconcomicHistory = BLL.BiopsychosocialSocioEconomicHistory.GetByEpisodeID(episodeID);
            this.biopsychosocialSocioEconomicHistoryBindingSource.DataSource = _socioEconcomicHistory;
            _substanceUseHistory = BLL.BiopsychosocialSubstanceUseHistory.GetByEpisodeID(episodeID);
            this.biopsychosocialSubstanceAbuseBindingSource.DataSource = _substanceUseHistory;
        }

        private void addSymptomButton_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog adds nothing. On OK, every selected pick-list value becomes a
            // new symptom that stores its display text. The selection is not checked against
            // existing symptoms, so picking one again adds a second entry.
            ListSelect select = new ListSelect();
            select.Text = "Select Current Symptoms";
            FENRERA.Data.BusinessObjects.PickList list = FENRERA.Data.BusinessObjects.PickList.GetPickList("Current Symptoms");
            select.SetSelectionGrid(list, "Current Symptom");
            if (select.ShowDialog() == DialogResult.OK)
            {
                foreach (object o in select.SelectedItems)
                {
                    BLL.BiopsychosocialSymptom symptom = new BLL.BiopsychosocialSymptom();
                    symptom.Symptom = ((FENRERA.Data.BusinessObjects.PickListValue)o).DisplayText;
                    _history.Symptoms.Add(symptom);
                }
            }
        }

        public override bool CanChange()
        {
            // The embedded problem pane is checked first, so if it refuses, nothing on this pane
            // is validated or saved.
            if (!_problemPane.CanChange())
            {
                return false;
            }

            // Moving focus to the tab control lets the editor that had focus validate and post its
            // value before rows and binding sources are checked.
            this.xtraTabControl1.Focus();
            // Only grid containers placed directly in the layout control are checked. A single
            // invalid current row stops the whole change.
            foreach (Control control in this.LayoutControl.Controls)
            {
                if (control is PeldaRix.Common.Controls.GridContainer)
                {
                    if (!((PeldaRix.Common.Controls.GridContainer)control).IsCurrentRowValid())
                        return false;
                }
            }

            biopsychosocialHistoryBindingSource.EndEdit();
            labTestsBindingSource.EndEdit();
            hospitalizationsBindingSource.EndEdit();
            if (components != null)
            {
                // Every binding source in the component container is also ended, so sources not
                // named above still commit their pending edits.
                foreach (System.ComponentModel.IComponent component in components.Components)
                {
                    if (component is System.Windows.Forms.BindingSource)
                    {
                        ((System.Windows.Forms.BindingSource)component).EndEdit();
                    }
                }
            }

            // Only the first invalid object's broken rules are shown, checked in the order
            // general, developmental, socio-economic, substance use. If the general history is
            // invalid, the other three are not reported in that pass.
            string message = null;
            if (!_history.IsValid)
            {
                message = _history.BrokenRules.ToString();
            }
            else if (!_developmentalHistory.IsValid)
            {
                message = _developmentalHistory.BrokenRules.ToString();
            }
            else if (!_socioEconcomicHistory.IsValid)
            {
                message = _socioEconcomicHistory.BrokenRules.ToString();
            }
            else if (!_substanceUseHistory.IsValid)
            {
                message = _substanceUseHistory.BrokenRules.ToString();
            }
            if (message != null)
            {
                System.Windows.Forms.MessageBox.Show(message, System.Windows.Forms.Application.ProductName);
                return false;
            }

            // Saving happens only after all four objects pass validation. Symptoms are saved in a
            // separate call that takes the parent history, after the history itself is saved.
            _history.Save();
            _history.Symptoms.Save(_history);
            _developmentalHistory.Save();
            _socioEconcomicHistory.Save();
            _substanceUseHistory.Save();
            return base.CanChange();
        }

        private void LoadDropdowns()
        {
            // One option array is shared by all seven family-presence editors, so they always
            // offer the same three choices.
            var phasedoptions = new[] { "Present entire childhood", "Present part of childhood", "Not present at all" };
            LoadDropdown(familyHistoryMotherPresentLookUpEdit, phasedoptions);
            LoadDropdown(familyHistoryFatherPresentLookUpEdit, phasedoptions);
            LoadDropdown(familyHistoryStepmotherPresentLookUpEdit, phasedoptions);
            LoadDropdown(familyHistoryStepfatherPresentLookUpEdit, phasedoptions);
            LoadDropdown(familyHistoryBrotherPresentLookUpEdit, phasedoptions);
            LoadDropdown(familyHistorySisterPresentLookUpEdit, phasedoptions);
            LoadDropdown(familyHistoryOtherLookUpEdit, phasedoptions);
            LoadDropdown(medicalHistoryCurrentPhysicalHealthLookUpEdit, new[] { "Good", "Fair", "Poor" });
            LoadDropdown(familyHistoryIntimateRelationshipLookUpEdit, new[] { "Never been in a serious relationship", "Not currently in relationship", "Currently in a serious relationship" });
            LoadDropdown(familyHistoryRelationshipSatisfactionLookUpEdit, new[] { "Very satisfied with relationship", "Satisfied with relationship", "Somewhat satisfied with relationship", "Dissatisfied with relationship", "Very dissatisfied with relationship" });
        }

        private void dataSourceRadioGroup_EditValueChanged(object sender, EventArgs e)
        {
            // Null and DBNull are ignored, and the cast requires EditValue to hold a boxed int.
            if (dataSourceRadioGroup.EditValue != null && dataSourceRadioGroup.EditValue != DBNull.Value)
            {
                int value = (int)dataSourceRadioGroup.EditValue;
                // Changes are applied only once the editor reports a modification, or after a
                // change has already been applied here. A value set without the editor being
                // modified therefore does not rewrite the source flags.
                if (dataSourceRadioGroup.IsModified || _beenChanged)
                {
                    // Skipping a value equal to the stored one keeps repeated events from clearing
                    // flags the user set afterwards.
                    if (value != _history.SourcesDataSource)
                    {
                        _beenChanged = true;
                        _history.SourcesDataSource = value;
                        // For example, a value of 1 sets all six self-report flags true and clears
                        // the twelve other and parent/guardian flags. A value of 2 sets the six
                        // self-report flags false and leaves the other twelve as they were.
                        bool patientSource = (value == 1);
                        _history.SourcesDevelopmentalPatientSelfReport = patientSource;
                        _history.SourcesEmotionalPatientSelfReport = patientSource;
                        _history.SourcesFamilyPatientSelfReport = patientSource;
                        _history.SourcesMedicalSubstancePatientSelfReport = patientSource;
                        _history.SourcesSocioEconomicSelfReport = patientSource;
                        _history.SourcesSymptomPatientSelfReport = patientSource;
                        if (patientSource)
                        {
                            _history.SourcesDevelopmentalOther = false;
                            _history.SourcesDevelopmentalPatientsParentGuardian = false;
                            _history.SourcesEmotionalOther = false;
                            _history.SourcesEmotionalPatientsParentGuardian = false;
                            _history.SourcesFamilyOther = false;
                            _history.SourcesFamilyPatientsParentGuardian = false;
                            _history.SourcesMedicalSubstanceOther = false;
                            _history.SourcesMedicalSubstancePatientsParentGuardian = false;
                            _history.SourcesSocioEconomicOther = false;
                            _history.SourcesSocioEconomicPatientsParentGuardian = false;
                            _history.SourcesSymptomOther = false;
                            _history.SourcesSymptomPatientsParentGuardian = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is null when the designer created no components, so it is
            // disposed only when present.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
