namespace PeldaRix.Dialogs
{
    /// <summary>
    /// Shown, without waiting, while the automatic backup runs as PeldaRix closes; the caller
    /// closes it when the backup ends.
    /// </summary>
    public partial class BackingUp : FENRERA.Windows.Dialogs.BaseDialog
    {
        public BackingUp()
        {
            InitializeComponent();
        }
    }
}
