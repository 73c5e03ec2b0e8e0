/*
 * Designer for the grid container that exposes its ButtonPanel child, under that name, for editing
 * on the design surface.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace PeldaRix.Common.Controls
{
	internal class GridContainerDesigner : ParentControlDesigner
	{
		public override void Initialize(IComponent component)
		{
			base.Initialize(component);
			GridContainer gridContainer = component as GridContainer;
			EnableDesignMode(gridContainer.ButtonPanel, "ButtonPanel");
		}
	}
}
