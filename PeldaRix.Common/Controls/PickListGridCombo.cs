/*
 * Two grid repository editors are built from a named pick list: a combo box that lists the display
 * texts, and a lookup that binds to the pick list's values. Each one registers itself with the
 * given grid, throws when the name is unknown, and limits the drop-down to at most 12 rows.
 */
using System;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.Core;
using PeldaRix.Common.Helpers;

namespace PeldaRix.Common.Controls
{
	public class PickListGridCombo : RepositoryItemComboBox
	{
		public PickListGridCombo( string pickListName, GridControl grid )
		{
			grid.RepositoryItems.Add( this );

			PickList pickList = PickList.GetPickList( pickListName );
			if ( pickList == null )
				throw new Exception( "Invalid Picklist name: " + pickListName );

			foreach ( PickListValue val in pickList.Values )
				Items.Add( val.DisplayText );

			if ( pickList.HasBlankItem )
				Items.Insert( 0, "" );

			this.PopupFormWidth = 200;
			// For example, 20 values give 12 rows with a scroll bar, and 5 values give 5 rows; the
			// blank item is not counted.
			if ( pickList.Values.Count > 12 )
				this.DropDownRows = 12;
			else
				this.DropDownRows = pickList.Values.Count;

		}

	}

	public class PickListGridDropdown : RepositoryItemLookUpEdit
	{
		public PickListGridDropdown( string pickListName, GridControl grid )
		{
			ShowHeader = false;
			ShowFooter = false;
			// Suppress errors on NullText (relates to BR 23359)
			NullText = "";
			grid.RepositoryItems.Add( this );

			PickList pickList = PickList.GetPickList( pickListName );
			if ( pickList == null )
				throw new Exception( "Invalid Picklist name: " + pickListName );
			DisplayMember = "DisplayText";
			// Pick list types other than the three below leave ValueMember at its default.
			DataSource = pickList.Values;

			// Query, descriptive and refid lists store the display text as the cell value.
			if ( pickList.Type == PickListType.QueryList || pickList.Type == PickListType.Descriptive || pickList.Type == PickListType.Refid )
				ValueMember = "DisplayText";

			// The popup shows a single column, the display text.
			Columns.Clear();
			Columns.Add( new LookUpColumnInfo( "DisplayText" ) );

			this.PopupWidth = 200;
			if ( pickList.Values.Count > 12 )
				this.DropDownRows = 12;
			else
				this.DropDownRows = pickList.Values.Count;

		}

	}




}
