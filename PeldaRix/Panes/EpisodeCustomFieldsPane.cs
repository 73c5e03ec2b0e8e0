namespace PeldaRix.Panes
{
    /// <summary>
    /// The "Episode Custom Fields" screen: one editor per custom field of episodes, each of the
    /// kind its field type names, bound to the episode's field values and saved with the episode.
    /// </summary>
    public partial class EpisodeCustomFieldsPane : BaseEpisodePane
    {
        public EpisodeCustomFieldsPane()
        {
            InitializeComponent();
        }

        protected override bool AutoLoadCustom
        {
            get { return true; }
        }
    }
}
