using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FENRERA.Configuration;
using FENRERA.Windows.Navigation;
using FENRERA.Windows.Panes;

namespace PeldaRix.Panes
{
    /// <summary>
    /// Tools > Shortcut Bar: the navigation items checked here are the user's shortcuts, kept in
    /// the local setting MainForm/ShortCutBarList; each change rebuilds the shortcut bar.
    /// </summary>
    public partial class ShortcutBarPane : BasePane
    {
        private bool _loading;

        public ShortcutBarPane()
        {
            InitializeComponent();
        }

        public override void LoadPane()
        {
            base.LoadPane();
            List<string> shortcuts = new List<string>(ConfigurationManager.LocalSettingsProfile.GetValue("MainForm", "ShortCutBarList", "").Split(','));
            _loading = true;
            foreach (NavigationItem item in MainForm.Instance.NavigationItems)
            {
                if (!string.IsNullOrEmpty(item.Name) && !itemList.Items.Contains(item.Name))
                {
                    itemList.Items.Add(item.Name, shortcuts.Contains(item.Name));
                }
            }
            _loading = false;
        }

        private void itemList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (_loading)
            {
                return;
            }
            // The event comes before the box changes, so the clicked item takes its new value.
            List<string> shortcuts = new List<string>();
            for (int i = 0; i < itemList.Items.Count; i++)
            {
                if (i == e.Index ? e.NewValue == CheckState.Checked : itemList.GetItemChecked(i))
                {
                    shortcuts.Add((string)itemList.Items[i]);
                }
            }
            ConfigurationManager.LocalSettingsProfile.SetValue("MainForm", "ShortCutBarList", string.Join(",", shortcuts));
            MainForm.Instance.LoadShortcutBar();
        }
    }
}
