/*
 * A DevExpress combo box that fills its items from a named pick list when PickListName is set at
 * run time. The pick list's blank-item flag decides whether an empty first entry is added, and its
 * type decides whether text can be typed.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using FENRERA.Data.BusinessObjects;


namespace PeldaRix.Common.Controls
{
	public class PickListCombo : ComboBoxEdit
	{
		public PickListCombo()
		{
		}

		private string _pickListName;

		[Browsable( true )]
		public string PickListName
		{
			get { return _pickListName; }
			set
				{
				_pickListName = value;
				// Nothing is loaded in the designer or for a null or empty name, but the name is
				// still stored.
				if ( ! this.DesignMode && ! String.IsNullOrEmpty( _pickListName ) )
					{
					try
						{
						PickList pickList = PickList.GetPickList( _pickListName );
						if ( pickList == null )
							throw new Exception( "Invalid Picklist name: " + _pickListName );

						foreach ( PickListValue val in pickList.Values )
							Properties.Items.Add( val.DisplayText );

						if ( pickList.HasBlankItem )
							Properties.Items.Insert( 0, "" );

						if ( pickList.Type == PickListType.AllowedValues )
							Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
						else
							Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
						}
					catch { }
			
					}
				}
		}

	}
}
