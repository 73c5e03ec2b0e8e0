/*
 * Asks how an imported file is applied; InsertNewSessionsAndEpisodesOnly stays true unless the
 * overwrite option is chosen.
 */
using System.Windows.Forms;

namespace PeldaRix.Dialogs
{
    public partial class ImportPrompt : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        public ImportPrompt()
        {
            InitializeComponent(); 
        }

        public bool InsertNewSessionsAndEpisodesOnly
        {
            get { return newSessionRadio.Checked; }
        }
    }
}
