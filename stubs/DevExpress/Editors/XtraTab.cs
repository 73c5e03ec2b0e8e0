// Stand-in for DevExpress.XtraTab (XtraTabControl, XtraTabPage), written from the project's callers.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        [Browsable(false)]
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        [Browsable(false)]
        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Does nothing here, while the DevExpress control completes its deferred initialization in
        /// EndInit.
        /// </summary>
        public void EndInit()
        {
        }
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage()
        {
            UseVisualStyleBackColor = true;
        }
    }
}
