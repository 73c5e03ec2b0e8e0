/*
 * Builds session intervention notes from numbers typed into a grid bound to an in-memory note
 * table. Each row is checked when posted: the library note text is fetched into its Description,
 * and its problem must already be in the session or the treatment plan, or the user is offered to
 * add it to the session. Problems added this way go straight into the caller's collection. On OK,
 * each note row's text is appended to the matching session problem. The Video button follows the
 * focused row, reacting both to row changes and to edits of its numbers.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using PeldaRix.BLL;
using Dc=DevExpress.XtraGrid.Columns;
using De=DevExpress.XtraEditors;
using Dg=DevExpress.XtraGrid;
using Dgv=DevExpress.XtraGrid.Views.Grid;

namespace PeldaRix.Dialogs
{
    public partial class InterventionEntrySelect : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        /// <summary>
        /// Scratch table the grid edits; its rows reach the session problems only on OK.
        /// </summary>
        private BLL.PlannerLibrary.InterventionNoteDataTable _notes = new BLL.PlannerLibrary.InterventionNoteDataTable();
        /// <summary>
        /// Caller's collection: validation may append problems to it and OK adds notes to its
        /// items.
        /// </summary>
        private BLL.SessionProblemCollection _sessionProblems;
        /// <summary>
        /// Supplies the plan problems checked in validation and the gender conversion of note text.
        /// </summary>
        private BLL.Episode _episode;

        public InterventionEntrySelect(BLL.SessionProblemCollection sessionProblems, BLL.Episode episode)
        {
            InitializeComponent();

            _sessionProblems = sessionProblems;
            _episode = episode; 
            // Replaces the designer's type-only data source, so grid rows live in _notes.
            noteBindingSource.DataSource = _notes;
            // Typing numbers does not change Current, so without this the Video button would keep
            // the state it had when the row was focused.
            _notes.ColumnChanged += new DataColumnChangeEventHandler(noteBindingSource_CurrentChanged);
            noteGridContainer.addButton.Click += new EventHandler(addButton_Click);
        }

        void addButton_Click(object sender, EventArgs e)
        {
            // AddNewRow raises InitNewRow, which blanks Description and clears IsCustom.
            noteGridView.AddNewRow();
            if (noteBindingSource.Current != null)
            {
                BLL.PlannerLibrary.InterventionNoteRow note = (BLL.PlannerLibrary.InterventionNoteRow)((DataRowView)noteBindingSource.Current).Row;
                // The binding source index is used to read _notes, which holds only while the grid
                // is neither sorted nor filtered.
                int currentPosition = noteBindingSource.IndexOf(noteBindingSource.Current);
                if (currentPosition > 0)
                {
                    // The new row takes the previous row's group, e.g. a third row copies row
                    // two's GroupID, and focus skips to Problem # since the group is already
                    // filled.
                    note.GroupID = _notes[currentPosition - 1].GroupID;
                    noteGridView.FocusedColumn = noteGridView.Columns[1];
                    noteGridView.Focus();
                }
            }
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            // The row still being typed is posted first, so ValidateRow has run on every row read
            // below; a rejected row keeps the dialog open.
            if (!noteGridContainer.IsCurrentRowValid())
            {
                DialogResult = DialogResult.None;
                return;
            }
            // Each accepted row was matched to a session problem, or had one added, in
            // ValidateRow, so First finds a match; it would throw otherwise.
            foreach (BLL.PlannerLibrary.InterventionNoteRow note in _notes.Rows)
            {
                BLL.SessionProblem problem = _sessionProblems.First(p => p.GroupID == note.GroupID && p.ProblemNumber == note.ProblemNumber); 
                // Only the text is copied; the note numbers are not stored on the session note.
                problem.SessionInterventionNotes.AddNew().Description = note.Description;
            }
        }

        private void noteGridView_InitNewRow(object sender, Dgv.InitNewRowEventArgs e)
        {
            BLL.PlannerLibrary.InterventionNoteRow row = (BLL.PlannerLibrary.InterventionNoteRow)noteGridView.GetDataRow(e.RowHandle);
            // Marks the row as taken from the library; its text comes from GetDescription during
            // validation.
            row.IsCustom = false; 
            row.Description = ""; 
        }

        /// <summary>
        /// Checks run in order: the note must exist, then its problem must be in the session; a
        /// problem in neither session nor plan, or only in the plan, is offered for adding to the
        /// session, and declining rejects the row.
        /// </summary>
        private void noteGridView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            BLL.PlannerLibrary.InterventionNoteRow row = (BLL.PlannerLibrary.InterventionNoteRow)((DataRowView)e.Row).Row;
            if (!GetDescription(row))
            {
                e.Valid = false;
                e.ErrorText = "The values entered do not point to a valid Intervention Note record."; 
            }
            else if (!IsSessionProblem(row) && !IsTreamentPlanProblem(row))
            {
                if (MessageBox.Show("The Group # and Problem # refer to a problem that has not been entered for this patient in the Treatment Plan, Problem screen.  Do you want to add the problem for it?", Application.ProductName, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    BLL.SessionProblem sessionProblem = _sessionProblems.AddNew();
                    sessionProblem.GroupID = row.GroupID;
                    sessionProblem.ProblemNumber = row.ProblemNumber;
                    sessionProblem.ProblemDescription = ""; 
                    // The problem text is read from the Problems data; the first match wins and
                    // the description stays empty when none exists.
                    dynamic db = BLL.Common.GetSimpleData();
                    string desc = db.Problems.FindAllByGroupIdAndProblemNumber(row.GroupID, row.ProblemNumber).Select(db.Problem.Description).FirstOrDefault(); 
                    if (desc != null)
                    {
                        sessionProblem.ProblemDescription = desc; 
                    }
                }
                else 
                {
                    e.Valid = false;
                    e.ErrorText = "The Group # and Problem # refer to a problem that has not been entered for this patient in the Treatment Plan, Problem screen."; 
                }
            }
            else if (!IsSessionProblem(row))
            {
                if (MessageBox.Show("The problem you entered has not been added to this session.  Do you want to add it?", Application.ProductName, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    BLL.SessionProblem sessionProblem = _sessionProblems.AddNew();
                    sessionProblem.GroupID = row.GroupID;
                    sessionProblem.ProblemNumber = row.ProblemNumber;
                    // This branch runs only when IsTreamentPlanProblem is true, so a matching plan
                    // problem exists and problem is not null.
                    BLL.PlanProblem problem = _episode.PlanProblems.FirstOrDefault(p => p.GroupID == row.GroupID && p.ProblemNumber == row.ProblemNumber); 
                    sessionProblem.ProblemDescription = problem.ProblemDescription;
                }
                else 
                {
                    e.Valid = false;
                    e.ErrorText = "Invalid Group # and Problem #"; 
                }
            }
        }

        /// <summary>
        /// Returns false when a number is empty or no library note matches all four. On a match,
        /// writes the gender-converted text into row.Description. Only the first result is read.
        /// </summary>
        private bool GetDescription(BLL.PlannerLibrary.InterventionNoteRow row)
        {
            // A row whose numbers are not all typed points to no note.
            if (row.IsNull("GroupID") || row.IsNull("ProblemNumber") || row.IsNull("InterventionNumber") || row.IsNull("InterventionNoteNumber"))
            {
                return false;
            }
            // Values go in as parameters, so the typed numbers are never spliced into the SQL
            // text.
            string commandText = "SELECT Description FROM InterventionNote WHERE GroupID = @GI AND ProblemNumber = @PN AND InterventionNumber = @IN AND InterventionNoteNumber = @INN";
            FENRERA.Data.DataProviders.DataProvider dataProvider = BLL.Common.CurrentDataProvider;
            DbParameter[] parameters = new DbParameter[] { dataProvider.CreateParameter("@GI", row.GroupID),
                                                        dataProvider.CreateParameter("@PN", row.ProblemNumber),
                                                        dataProvider.CreateParameter("@IN", row.InterventionNumber),
                                                        dataProvider.CreateParameter("@INN", row.InterventionNoteNumber)};

            bool retValue = true; 
            DbDataReader reader = dataProvider.ExecuteReader(CommandType.Text, commandText, parameters);
            // No row means the four numbers name no library note, which makes the grid row
            // invalid.
            if (!reader.Read())
            {
                retValue = false; 
            }
            else
            {
                // The library text is adapted to the episode's gender before it is stored on the
                // row.
                row.Description = _episode.ConvertTextGender(reader.GetString(0));
            }         
            // The reader is closed on both paths before returning.
            reader.Close();
            reader.Dispose(); 

            return retValue; 
        }

        /// <summary>
        /// Video is enabled while the focused note's intervention has a video, also once its
        /// numbers are typed.
        /// </summary>
        private void noteBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            BLL.PlannerLibrary.InterventionRow intervention = CurrentIntervention();
            // A row without all three numbers yields null and leaves the button disabled.
            videoButton.Enabled = intervention != null && intervention.HasVideo();
        }

        private void videoButton_Click(object sender, EventArgs e)
        {
            BLL.PlannerLibrary.InterventionRow intervention = CurrentIntervention();
            // The button is enabled only while CurrentIntervention returns a row with a video, so
            // intervention is not null here.
            MainForm.Instance.RunExternal(BLL.Library.Video.VideoManager.GetInterventionVideoUrl(intervention.GroupID, intervention.ProblemNumber, intervention.InterventionNumber));
        }

        /// <summary>
        /// The intervention of the focused note, or null until its group, problem and intervention
        /// numbers are entered.
        /// </summary>
        private BLL.PlannerLibrary.InterventionRow CurrentIntervention()
        {
            DataRowView current = noteBindingSource.Current as DataRowView;
            if (current == null || current.Row.IsNull("GroupID") || current.Row.IsNull("ProblemNumber") || current.Row.IsNull("InterventionNumber"))
            {
                return null;
            }
            BLL.PlannerLibrary.InterventionNoteRow note = (BLL.PlannerLibrary.InterventionNoteRow)current.Row;
            // A detached row from a fresh table just carries the three numbers to HasVideo and the
            // URL lookup; it is never added to any table.
            BLL.PlannerLibrary.InterventionRow intervention = (BLL.PlannerLibrary.InterventionRow)new BLL.PlannerLibrary.InterventionDataTable().NewRow();
            intervention.GroupID = note.GroupID;
            intervention.ProblemNumber = note.ProblemNumber;
            intervention.InterventionNumber = note.InterventionNumber;
            return intervention;
        }

        private bool IsSessionProblem(BLL.PlannerLibrary.InterventionNoteRow row)
        {
            // Matches on group and problem only; the intervention numbers play no part.
            return _sessionProblems.Any(p => p.GroupID == row.GroupID && p.ProblemNumber == row.ProblemNumber);
        }

        private bool IsTreamentPlanProblem(BLL.PlannerLibrary.InterventionNoteRow row)
        {
            // True when the episode's treatment plan holds the same group and problem pair.
            return _episode.PlanProblems.Any(p => p.GroupID == row.GroupID && p.ProblemNumber == row.ProblemNumber); 
        }
    }
}
