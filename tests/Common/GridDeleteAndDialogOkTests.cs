/*
 * Runs two checks in the main window with an episode open. The first puts a saved family member
 * behind a BindingSource in a bare GridContainer and clicks its Delete button, then saves and
 * reloads to show the removal reached the database. The second shows AmendmentEntry modally and
 * steps it from Application.Idle: it presses OK, answers No to the question that opens, and then
 * checks that the dialog was not closed before cancelling it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PeldaRix.BLL;
using PeldaRix.Dialogs;
using PeldaRix.Panes;
using PeldaRix.Tests.BLL;
using Xunit;

namespace PeldaRix.Tests.Common
{
    /// <summary>
    /// A grid row deleted through the grid's Delete button, and a dialog kept open by its OK
    /// handler, in the main window on a new database with one patient's episode open.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class GridDeleteAndDialogOkTests : OpenEpisodeTests
    {
        [Fact]
        public void FamilyMemberDeletedInTheGridIsGoneAfterSave()
        {
            BiopsychosocialHistory history = BiopsychosocialHistory.GetByEpisodeID(_episodeID);
            history.FamilyMembers.Add(new BiopsychosocialFamilyMember() { Name = "Joe Lee", Type = "InHousehold" });
            history.Save();
            // Reloaded after the save so the list holds the stored member rather than the object
            // just added.
            history = BiopsychosocialHistory.GetByEpisodeID(_episodeID);

            using (Form form = new Form())
            {
                PeldaRix.Common.Controls.GridContainer container = new PeldaRix.Common.Controls.GridContainer();
                container.Grid = new DevExpress.XtraGrid.GridControl() { MainView = new DevExpress.XtraGrid.Views.Grid.GridView() };
                container.Grid.DataSource = new BindingSource() { DataSource = history.FamilyMembers };
                form.Controls.Add(container);
                // Shown so the container's controls exist before its Delete button is clicked.
                form.Show();
                MainWindow.Click(container.deleteButton);
            }
            // Saved after the form is disposed, so the removal must already be held in
            // history.FamilyMembers.
            history.Save();

            Assert.Empty(BiopsychosocialHistory.GetByEpisodeID(_episodeID).FamilyMembers);
        }

        [Fact]
        public void AmendmentNotConfirmedKeepsTheDialogOpen()
        {
            bool closedBeforeCancel = true;
            using (AmendmentEntry dialog = new AmendmentEntry())
            {
                bool closed = false;
                dialog.FormClosed += (sender, e) => closed = true;
                int step = 0;
                // Idle fires repeatedly while the modal dialog waits. The step counter makes each
                // action happen once, in order, however often the handler runs.
                EventHandler idle = (sender, e) =>
                {
                    // The question box is found as any visible open form other than the dialog and
                    // the main window.
                    Form question = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form != dialog && form != _mainForm && form.Visible);
                    if (step == 0 && dialog.Visible)
                    {
                        step = 1;
                        dialog.AcceptButton.PerformClick();
                    }
                    else if (step == 1 && question != null)
                    {
                        step = 2;
                        // "Are you sure?" answered No; the OK handler then resets DialogResult.
                        question.DialogResult = DialogResult.No;
                    }
                    else if (step == 2 && question == null && dialog.DialogResult == DialogResult.None)
                    {
                        step = 3;
                        // DialogResult back at None with the question gone means OK did not close
                        // the dialog. closed tells whether FormClosed fired anyway.
                        closedBeforeCancel = closed;
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                };
                Application.Idle += idle;
                try
                {
                    Assert.Equal(DialogResult.Cancel, dialog.ShowDialog(_mainForm));
                }
                finally
                {
                    Application.Idle -= idle;
                }
            }
            // closedBeforeCancel stays true unless step 3 was reached, so false means the dialog
            // got through OK with a No answer and stayed open.
            Assert.False(closedBeforeCancel);
        }
    }
}
