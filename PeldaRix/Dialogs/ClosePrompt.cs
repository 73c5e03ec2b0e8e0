namespace PeldaRix.Dialogs
{
    /// <summary>
    /// Asks before PeldaRix closes. OK closes, Cancel keeps PeldaRix open; DontPromptAgain is the
    /// user's wish to close without asking from now on.
    /// </summary>
    public partial class ClosePrompt : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        public ClosePrompt()
        {
            InitializeComponent();
        }

        public bool DontPromptAgain
        {
            get { return dontPromptCheck.Checked; }
        }
    }
}
