/*
 * Checks BaseHostForm.ShowPane with two panes named by full type name. RecordingPane counts its
 * LoadPane and CanChange calls and can refuse a change through AllowChange, while OtherPane is an
 * empty target. The test shows that a pane gets its host before it loads, and that the current
 * pane is asked CanChange once per switch. When it refuses, the switch fails and the old pane
 * stays in place.
 */
using FENRERA.Windows.Forms;
using FENRERA.Windows.Panes;
using Xunit;

namespace PeldaRix.Tests.Common
{
    public class RecordingPane : BasePane
    {
        public int Loads;
        public int CanChangeCalls;
        public bool AllowChange = true;
        /// <summary>
        /// Captures HostForm inside LoadPane, so the test can tell the host was set before loading.
        /// </summary>
        public BaseHostForm HostAtLoad;

        public override void LoadPane()
        {
            Loads++;
            HostAtLoad = HostForm;
        }

        public override bool CanChange()
        {
            CanChangeCalls++;
            return AllowChange;
        }
    }

    public class OtherPane : BasePane
    {
    }

    public class BaseHostFormTests
    {
        [Fact]
        public void ShowPaneByNameLoadsThePaneAndAsksCanChangeBeforeLeavingIt()
        {
            using (BaseHostForm host = new BaseHostForm())
            {
                Assert.True(host.ShowPane(typeof(RecordingPane).FullName));
                RecordingPane pane = Assert.IsType<RecordingPane>(Assert.Single(host.PanePanel.Controls));
                Assert.Equal(1, pane.Loads);
                Assert.Same(host, pane.HostAtLoad);

                pane.AllowChange = false;
                Assert.False(host.ShowPane(typeof(OtherPane).FullName));
                Assert.Equal(1, pane.CanChangeCalls);
                Assert.Same(pane, Assert.Single(host.PanePanel.Controls));

                pane.AllowChange = true;
                Assert.True(host.ShowPane(typeof(OtherPane).FullName));
                Assert.Equal(2, pane.CanChangeCalls);
                Assert.IsType<OtherPane>(Assert.Single(host.PanePanel.Controls));
            }
        }
    }
}
