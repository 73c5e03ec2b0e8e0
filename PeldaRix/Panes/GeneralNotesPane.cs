namespace PeldaRix.Panes
{
    /// <summary>
    /// The episode's general notes, in rich text.
    /// </summary>
    public partial class GeneralNotesPane : BaseEpisodePane
    {
        public GeneralNotesPane()
        {
            InitializeComponent();
        }
    }
}
