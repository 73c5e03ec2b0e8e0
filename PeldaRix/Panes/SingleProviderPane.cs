using System;
using System.Windows.Forms;
using FENRERA.Windows.Panes;
using PeldaRix.BLL;

namespace PeldaRix.Panes
{
    using Common = PeldaRix.BLL.Common;

    /// <summary>
    /// The single-user edition's Providers screen: the one provider's name and credentials,
    /// saved when the pane is left.
    /// </summary>
    public partial class SingleProviderPane : BasePane
    {
        public SingleProviderPane()
        {
            InitializeComponent();
        }

        public override void LoadPane()
        {
            base.LoadPane();
            Provider provider = Provider.GetSingleProvider() ?? Common.CurrentProvider;
            providerBindingSource.DataSource = provider;
        }

        /// <summary>
        /// Saves the provider; broken rules keep the user on the pane.
        /// </summary>
        public override bool CanChange()
        {
            Provider provider = providerBindingSource.DataSource as Provider;
            if (provider == null)
            {
                return true;
            }
            providerBindingSource.EndEdit();
            if (!provider.IsValid)
            {
                MessageBox.Show(provider.BrokenRules.ToString(), Application.ProductName);
                return false;
            }
            if (provider.IsDirty)
            {
                provider.Save();
            }
            return true;
        }
    }
}
