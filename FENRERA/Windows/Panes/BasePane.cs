using System.Windows.Forms;
using FENRERA.Windows.Forms;

namespace FENRERA.Windows.Panes
{
    /// <summary>
    /// A screen shown in the pane area of a BaseHostForm. The host calls LoadPane each time it
    /// shows the pane, asks CanChange before it shows another, and calls Close when it lets go of
    /// the pane (a pane with KeepOpen is kept for the next visit instead).
    /// </summary>
    public class BasePane : UserControl
    {
        private BaseHostForm _hostForm;

        /// <summary>
        /// The form that shows the pane; set by the host before LoadPane.
        /// </summary>
        public BaseHostForm HostForm
        {
            get { return _hostForm ?? FindForm() as BaseHostForm; }
            set { _hostForm = value; }
        }

        /// <summary>
        /// True keeps one instance per pane type open between visits.
        /// </summary>
        public bool KeepOpen { get; set; }

        public virtual void LoadPane()
        {
        }

        /// <summary>
        /// False keeps the user on the pane.
        /// </summary>
        public virtual bool CanChange()
        {
            return true;
        }

        /// <summary>
        /// Called when the host lets go of the pane; false when the pane could not close.
        /// </summary>
        public virtual bool Close()
        {
            return true;
        }

        /// <summary>
        /// Called by the host on the current pane after another episode was selected.
        /// </summary>
        public virtual void EpisodeChangedEventHandler()
        {
        }
    }
}
