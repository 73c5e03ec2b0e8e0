using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FENRERA.Windows.Controls
{
    /// <summary>
    /// A thin header strip above a pane: a panel with a line along its bottom edge.
    /// </summary>
    public class SmallHeaderBar : Panel
    {
        public SmallHeaderBar()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public SmallHeaderBar(IContainer container)
            : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
        }
    }
}
