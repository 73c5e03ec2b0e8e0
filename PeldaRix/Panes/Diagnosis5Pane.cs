/*
 * Edits the diagnosis part of the current Episode through episodeBindingSource: grids for
 * diagnoses, correlated disorders and stressors, specifier tabs, and a GAF pick list. Pathogenic
 * care issues live in one comma-separated string. _subject_DataChanged unpacks that string into
 * the checked list box, and CanChange packs the checks back into it. The DSM switch and the report
 * both call CanChange before acting. The add buttons open selection dialogs and append new items
 * to the episode's collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using FENRERA.Windows.Panes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PeldaRix.BLL;
using PeldaRix.Dialogs;
using PeldaRix.Common.Controls;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data;
namespace PeldaRix.Panes
{
	public partial class Diagnosis5Pane : BaseEpisodePane
	{
		public Diagnosis5Pane ()
		{
			InitializeComponent ();
			
			// The designer leaves tab index 5 selected, so this resets the pane to open on the
			// first specifier tab.
			specifiersTabbedControlGroup.SelectedTabPageIndex = 0;

			LoadDropdown (levelOfInsightLookup, new string[] { "Strong", "Moderate", "Weak" });
			LoadDropdown (severityOfImpairmentLookup, new string[] { "Mild", "Moderate", "Severe", "Extreme" });


			diagnosisGridContainer.addButton.Click += new EventHandler (diagnosisAddButton_Click);
			correlatedDisordersGridContainer.addButton.Click += new EventHandler (correlatedDisorderAddButton_Click);
			
			stressorsGridContainer.addButton.Click += new EventHandler (stressorsAddButton_Click);
		}

		public override void LoadPane ()
		{
			base.LoadPane ();
			// These commands are added to the host form and are routed to DSM4Switch and
			// DiagnosisHistoryReport.
			HostForm.AddCommandItem ("Switch to DSM-IV", "Diagnosis", new EventHandler (DSM4Switch));
			HostForm.AddCommandItem ("Diagnosis History Report", "Report", new EventHandler (DiagnosisHistoryReport));
		}

		void DSM4Switch (object sender, EventArgs e)
		{
			// CanChange validates the grid rows and packs the checked issues into the episode
			// before it is changed.
			if (!CanChange ()) { return; }

			if (MessageBox.Show ("Are you sure you want to switch to DSM-IV?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				(episodeBindingSource.Current as Episode).DSM = 4;
				// The Diagnosis navigation item is run again now that the episode's DSM value is
				// 4.
				MainForm.Instance.RunNavigationItem ("Diagnosis");
			}
		}

		protected override void _subject_DataChanged (object sender, EventArgs e)
		{
			base._subject_DataChanged (sender, e);

			// Initialize pathogenic issues
			if (episodeBindingSource.Current != null)
			{
				// Clearing first stops checks from a previously shown episode from surviving the
				// reload.
				pathogenicIssuesCheckedListBox.UnCheckAll ();
				string issues = (episodeBindingSource.Current as Episode).PathogenicCareIssues;
				if (issues != null){
					foreach (string issue in issues.Split (','))
					{
						// For "Physical Neglect, Sexual Abuse", splitting gives "Physical Neglect"
						// and " Sexual Abuse", and Trim removes the space left by the ", "
						// separator. Names not in the list return -1 and are skipped.
						int itemIdx = pathogenicIssuesCheckedListBox.FindStringExact (issue.Trim ());

						if (itemIdx >= 0) { pathogenicIssuesCheckedListBox.Items[itemIdx].CheckState = CheckState.Checked; }
					}
				}
			}
		}

		public override bool CanChange ()
		{
			// An invalid current row in either grid blocks the change before anything is written
			// back.
			if (!diagnosisGridContainer.IsCurrentRowValid ()) { return false; }
			if (!stressorsGridContainer.IsCurrentRowValid ()) { return false; }

			// Pack the pathogenic issue fields
			List<string> issues = new List<string> ();
			// If Emotional Neglect and Harsh Punishment are checked, this builds "Emotional
			// Neglect, Harsh Punishment". With nothing checked, Join gives an empty string.
			foreach (CheckedListBoxItem item in pathogenicIssuesCheckedListBox.Items)
			{
				if (item.CheckState == CheckState.Checked)
				{
					issues.Add (item.Description);
				}
			}

			(episodeBindingSource.Current as Episode).PathogenicCareIssues = String.Join (", ", issues);

			return base.CanChange ();
		}

		void DiagnosisHistoryReport (object sender, EventArgs e)
		{
			if (!CanChange ()) { return; }

			BLL.Report rpt = BLL.Report.GetByName ("Diagnosis History");
			// The report is looked up by name. If no report is found, an error is shown and the
			// pane does not change.
			if (rpt == null)
			{
				MessageBox.Show ("Error:  Could not locate the Diagnosis History report", Application.ProductName);
				return;
			}

			var rptPane = new ReportPreviewPane ();
			rptPane.ReturnToPane = "Diagnosis";

			// The report's first parameter is set to the current episode's ID.
			rpt.Parameters[0].Value = (this.HostForm as MainForm).CurrentEpisode.EpisodeID;
			rptPane.Report = rpt;

			(HostForm as MainForm).ShowPane (rptPane);
		}

		void stressorsAddButton_Click (object sender, EventArgs e)
		{
			if (!stressorsGridContainer.IsCurrentRowValid ()) { return; }

			ListSelect frmSelect = new ListSelect ();
			frmSelect.Text = "Select Stressors";
			PickList pl = PickList.GetPickList ("Stressors Axis IV");
			frmSelect.SetSelectionGrid (pl, "Stressor");



			if (frmSelect.ShowDialog () == DialogResult.OK)
			{
				// Each chosen pick-list value becomes an EpisodeItem tied to the "Stressors Axis
				// IV" list and is appended to Axis4Stressors.
				foreach (PickListValue o in frmSelect.SelectedItems)
				{
					var ei = new EpisodeItem ();
					ei.PickList = pl;
					ei.Description = o.DisplayText;
					_subject.CurrentEpisode.Axis4Stressors.Add (ei);
				}
			}
		}

		void diagnosisAddButton_Click (object sender, EventArgs e)
		{
			// A primary problem is required because its GroupID and ProblemNumber filter the
			// dialog below.
			if (_subject.CurrentEpisode.PrimaryProblem == null)
			{
				MessageBox.Show ("You must select a primary problem for this episode first.", Application.ProductName);
				return;
			}
			if (!diagnosisGridContainer.IsCurrentRowValid ()) { return; }

			DiagnosisSelect frmSelect = new DiagnosisSelect ();
			frmSelect.Text = "Select Diagnoses";
			frmSelect.DiagnosisType = DiagnosisType.Primary;
			frmSelect.GroupID = _subject.CurrentEpisode.PrimaryProblem.GroupID;
			frmSelect.ProblemNumber = _subject.CurrentEpisode.PrimaryProblem.ProblemNumber;

			if (frmSelect.ShowDialog () == DialogResult.OK)
			{
				foreach (var o in frmSelect.SelectedItems)
				{
					// The ICD10Code is stored as LegalCode, which the grid shows under "Code".
					// DateAdded is set to the current time.
					var diagnosis = new PlanDiagnosis () { DiagnosisType = DiagnosisType.Primary, Description = o.Description, LegalCode = o.ICD10Code, DateAdded = DateTime.Now };
					_subject.CurrentEpisode.PlanDiagnoses.Add (diagnosis);
				}
			}
		}

		void correlatedDisorderAddButton_Click (object sender, EventArgs e)
		{
			if (_subject.CurrentEpisode.PrimaryProblem == null)
			{
				MessageBox.Show ("You must select a primary problem for this episode first.", Application.ProductName);
				return;
			}			
			if (!correlatedDisordersGridContainer.IsCurrentRowValid ()) { return; }

			DiagnosisSelect frmSelect = new DiagnosisSelect ();
			frmSelect.Text = "Select Diagnoses";
			// The dialog is filtered as Primary, but the items added below are tagged
			// CorrelatedDisorder and go into PlanCorrelatedDisorderDiagnoses.
			frmSelect.DiagnosisType = DiagnosisType.Primary;
			frmSelect.GroupID = _subject.CurrentEpisode.PrimaryProblem.GroupID;
			frmSelect.ProblemNumber = _subject.CurrentEpisode.PrimaryProblem.ProblemNumber;

			if (frmSelect.ShowDialog () == DialogResult.OK)
			{
				foreach (var o in frmSelect.SelectedItems)
				{
					var diagnosis = new PlanDiagnosis () { DiagnosisType = DiagnosisType.CorrelatedDisorder, Description = o.Description, LegalCode = o.ICD10Code, DateAdded = DateTime.Now };
					_subject.CurrentEpisode.PlanCorrelatedDisorderDiagnoses.Add (diagnosis);
				}
			}
		}
	}
}
