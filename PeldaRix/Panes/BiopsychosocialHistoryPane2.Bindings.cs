using System.Windows.Forms;

namespace PeldaRix.Panes
{
    public partial class BiopsychosocialHistoryPane2
    {
        /// <summary>
        /// The designer binds the check boxes' CheckState to bool properties. The .NET Framework
        /// converts between the two by itself; Mono's binding does not, so each such binding
        /// converts here.
        /// </summary>
        private void ConvertCheckStateBindings(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    if (binding.PropertyName == "CheckState")
                    {
                        binding.Format += CheckStateBinding_Format;
                        binding.Parse += CheckStateBinding_Parse;
                    }
                }
                ConvertCheckStateBindings(control);
            }
        }

        private static void CheckStateBinding_Format(object sender, ConvertEventArgs e)
        {
            if (e.Value is bool)
            {
                e.Value = (bool)e.Value ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        private static void CheckStateBinding_Parse(object sender, ConvertEventArgs e)
        {
            if (e.Value is CheckState)
            {
                e.Value = (CheckState)e.Value == CheckState.Checked;
            }
        }
    }
}
