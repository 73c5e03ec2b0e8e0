namespace PeldaRix.Panes
{
    /// <summary>
    /// The patient's address, phones, e-mail, birth date, gender and other details, as the
    /// episode holds them. Edit Layout arranges its fields.
    /// </summary>
    public partial class PatientDetailsPane : BaseEpisodePane
    {
        public PatientDetailsPane()
        {
            InitializeComponent();
        }
    }
}
