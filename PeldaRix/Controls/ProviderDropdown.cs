using System.ComponentModel;
using DevExpress.XtraEditors;
using PeldaRix.BLL;

namespace PeldaRix.Controls
{
    /// <summary>
    /// A drop-down of the active providers, by full name. EditValue is the chosen Provider, so it
    /// binds straight to a Provider property (BaseLayoutPane adds one for such fields).
    /// </summary>
    public class ProviderDropdown : LookUpEdit
    {
        private ProviderCollection _providers;

        public ProviderDropdown()
        {
            Properties.DisplayMember = "FullName";
            Properties.NullText = "";
            Properties.ShowHeader = false;
            Properties.ShowFooter = false;

            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime && PeldaRix.BLL.Common.CurrentDataProvider != null)
            {
                _providers = Provider.GetAll(true);
                Properties.DataSource = _providers;
            }
        }

        /// <summary>
        /// A provider loaded elsewhere is shown as the list's entry with the same ProviderID; an
        /// inactive one is added to the list so that it still shows.
        /// </summary>
        protected override object NormalizeEditValue(object value)
        {
            value = base.NormalizeEditValue(value);
            Provider provider = value as Provider;
            if (provider == null || _providers == null)
            {
                return value;
            }

            Provider listed = FindProvider(provider.ProviderID);
            if (listed == null)
            {
                _providers = Provider.GetAll(provider.ProviderID);
                Properties.DataSource = _providers;
                listed = FindProvider(provider.ProviderID);
            }
            return listed ?? provider;
        }

        private Provider FindProvider(int providerID)
        {
            foreach (Provider item in _providers)
            {
                if (item.ProviderID == providerID)
                {
                    return item;
                }
            }
            return null;
        }
    }
}
