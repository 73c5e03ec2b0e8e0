using System;
using System.Collections.Generic;
using System.Linq;
using PeldaRix.BLL;
using PeldaRix.BLL.Model;

namespace PeldaRix.Dialogs
{
    /// <summary>
    /// Picks diagnoses of one type: those the planner library gives the problem (with the type's
    /// defaults), or, with the check box ticked, the type's complete list.
    /// </summary>
    public class DiagnosisSelect : ListSelect
    {
        public DiagnosisType DiagnosisType { get; set; }

        public short GroupID { get; set; }

        public short ProblemNumber { get; set; }

        /// <summary>
        /// The diagnoses ticked in the list.
        /// </summary>
        public new List<Diagnosis> SelectedItems
        {
            get { return base.SelectedItems.Cast<Diagnosis>().ToList(); }
        }

        protected override void OnLoad(EventArgs e)
        {
            ShowCheckBox("Show the complete list", showCompleteCheck_CheckStateChanged);
            base.OnLoad(e);
        }

        private void showCompleteCheck_CheckStateChanged(object sender, EventArgs e)
        {
            List<Diagnosis> diagnoses;
            if (selectCheck.Checked)
            {
                diagnoses = Diagnosis.GetComplete((int)DiagnosisType);
            }
            else
            {
                diagnoses = Diagnosis.GetByProblem(GroupID, ProblemNumber, (int)DiagnosisType, true, false);
            }
            SetSelectionGrid(diagnoses, new[] { "ICD10Code", "Description" }, new[] { "Code", "Diagnosis" });
        }
    }
}
