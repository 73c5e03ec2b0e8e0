/*
 * Declares two enums of grid settings: GridType lists grid kinds and SidePanelButtonOptions lists
 * side panel button choices.
 */
using System.Windows.Forms;
using Infragistics.Win;
using FENRERA.Data;
using FENRERA.Data.BusinessObjects;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace PeldaRix.Common.Controls
{
    public enum GridType
    {
        SelectionGrid,
        EditGrid,
        Custom,
        CheckboxSelectionGrid,
        Basic,
        Detail
    }
    public enum SidePanelButtonOptions
    {
        /// <summary>
        /// AddDeleteButtons through HidePanel take the implicit values 0 to 3, while Refresh onward
        /// are explicit powers of two from 4 to 64.
        /// </summary>
        AddDeleteButtons,
        AddButton,
        NoButtons,
        HidePanel,
        Refresh = 4,
        SelectColumns = 8,
        Print = 16,
        ExportExcel = 32,
        ExportPdf = 64
    }
}
