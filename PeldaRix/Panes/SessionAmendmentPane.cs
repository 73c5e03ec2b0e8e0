using System;
using System.Windows.Forms;
using PeldaRix.BLL;
using PeldaRix.Dialogs;

namespace PeldaRix.Panes
{
    /// <summary>
    /// Lists the amendments of the selected session and adds new ones through AmendmentEntry.
    /// An amendment is saved with its session at once and cannot be edited afterwards, so a
    /// locked note can still be corrected.
    /// </summary>
    public partial class SessionAmendmentPane : BaseSessionPane
    {
        public SessionAmendmentPane()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the selected session's amendments. Adding one is what a locked note allows, so
        /// only a saved session is required.
        /// </summary>
        protected override void ChangeEditableState(bool canEdit)
        {
            Session session = CurrentSession;
            // A list is shown from its first row: under Mono a BindingSource keeps the position
            // of the list it had, past the end of a shorter one.
            amendmentsBindingSource.Position = 0;
            amendmentsBindingSource.DataSource = session == null ? (object)typeof(SessionAmendment) : session.SessionAmendments;
            addAmendmentButton.Enabled = session != null && !session.IsNew;
        }

        private void addAmendmentButton_Click(object sender, EventArgs e)
        {
            Session session = CurrentSession;
            if (session == null)
            {
                return;
            }
            using (AmendmentEntry entry = new AmendmentEntry())
            {
                if (entry.ShowDialog(this) == DialogResult.OK)
                {
                    AddAmendment(session, entry.AmendmentRtf);
                }
            }
        }

        /// <summary>
        /// Adds the amendment, dated now, to the session and saves it.
        /// </summary>
        private void AddAmendment(Session session, string amendmentRtf)
        {
            SessionAmendment amendment = session.SessionAmendments.AddNew();
            amendment.DateEntered = DateTime.Now;
            amendment.Amendment = amendmentRtf;
            session.Save();
            amendmentsBindingSource.ResetBindings(false);
        }
    }
}
