/*
 * Sizes a wizard: nudging its parent form's width up and back forces a resize with no net change,
 * then fixes three named buttons at 70 by 25.
 */
using FENRERA.Windows.Controls;
using System.Windows.Forms;

namespace PeldaRix.Objects
{
    public static class ExtensionMethods
    {
        public static void HandleSizing(this Wizard wizard)
        {
            wizard.ParentForm.Width++;
            wizard.ParentForm.Width--;
            wizard.Controls["buttonNext"].Width = 70;
            wizard.Controls["buttonNext"].Height = 25;
            wizard.Controls["buttonCancel"].Width = 70;
            wizard.Controls["buttonCancel"].Height = 25;
            wizard.Controls["buttonBack"].Width = 70;
            wizard.Controls["buttonBack"].Height = 25;
        }
    }
}
