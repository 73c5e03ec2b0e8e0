using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using FENRERA.Configuration;
using PeldaRix.BLL;

namespace PeldaRix.Panes
{
    /// <summary>
    /// Tools > Default Settings: the values Episode.ApplyDefaultValues gives a new episode, kept in
    /// the "Default" section of the Setting table and saved when the user leaves the pane. Team,
    /// insurance and modality are stored by their IDs; an emptied editor removes its default.
    /// </summary>
    public partial class DefaultSettingsPane : BaseLayoutPane
    {
        private readonly Setting _setting = new Setting("Setting");

        /// <summary>
        /// The editors whose text is stored as it is, by the entry ApplyDefaultValues reads.
        /// </summary>
        private readonly Dictionary<string, BaseEdit> _texts;

        public DefaultSettingsPane()
        {
            InitializeComponent();
            _texts = new Dictionary<string, BaseEdit>
            {
                { "Psychiatrist", psychiatristText }, { "Gender", genderCombo }, { "Setting", settingText },
                { "Department", departmentText }, { "City", cityText }, { "State", stateText },
                { "Interval", intervalText }, { "CareLevel", careLevelText }, { "Approach", approachCombo },
                { "Person Interviewed", personInterviewedText }, { "Percent Objectives Completed", percentObjectivesCompletedText },
                { "Competent Self Care", competentSelfCareText }, { "Competent Financial", competentFinancialText },
                { "Followup Care", followupCareText }, { "Referral Made To", referralMadeToText },
                { "Placement Recommendation", placementRecommendationText }, { "Vocational Plan", vocationalPlanText }
            };
            LoadValues();
        }

        private void LoadValues()
        {
            teamLookup.Properties.DataSource = Team.GetAll();
            insuranceLookup.Properties.DataSource = Insurance.GetAll();
            modalityLookup.Properties.DataSource = Modality.GetAll();

            foreach (KeyValuePair<string, BaseEdit> text in _texts)
            {
                text.Value.EditValue = _setting.GetValue("Default", text.Key, (string)null);
            }
            teamLookup.EditValue = GetID("Team");
            insuranceLookup.EditValue = GetID("Insurance");
            modalityLookup.EditValue = GetID("Modality");
            // No frequency shows as 0.
            frequencySpin.EditValue = _setting.GetValue("Default", "Frequency", 0);
        }

        /// <summary>
        /// The stored ID, or null where ApplyDefaultValues finds none (-1).
        /// </summary>
        private object GetID(string entry)
        {
            int id = _setting.GetValue("Default", entry, -1);
            return id == -1 ? null : (object)id;
        }

        public override bool CanChange()
        {
            base.CanChange();
            foreach (KeyValuePair<string, BaseEdit> text in _texts)
            {
                SetValue(text.Key, text.Value.EditValue);
            }
            SetValue("Team", teamLookup.EditValue);
            SetValue("Insurance", insuranceLookup.EditValue);
            SetValue("Modality", modalityLookup.EditValue);
            SetValue("Frequency", frequencySpin.Value > 0 ? (object)Convert.ToInt32(frequencySpin.Value) : null);
            return true;
        }

        /// <summary>
        /// A null or blank value removes the entry, so a new episode takes no default for it.
        /// </summary>
        private void SetValue(string entry, object value)
        {
            _setting.SetValue("Default", entry, Convert.ToString(value).Trim().Length == 0 ? null : value);
        }
    }
}
