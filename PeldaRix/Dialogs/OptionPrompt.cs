namespace PeldaRix.Dialogs
{
    /// <summary>
    /// Asks a question with two answers: the first button closes with Yes, the second with No,
    /// and closing the window with its X gives Cancel.
    /// </summary>
    public partial class OptionPrompt : FENRERA.Windows.Dialogs.BaseDialog
    {
        public OptionPrompt()
        {
            InitializeComponent();
        }

        public OptionPrompt(string title, string text, string firstOption, string secondOption)
            : this()
        {
            Text = title;
            promptLabel.Text = text;
            firstButton.Text = firstOption;
            secondButton.Text = secondOption;
        }
    }
}
