using System;
using System.Windows.Forms;

namespace ChartCommands
{
	/// <summary>
	/// This is a CheckedListBox derived class used to provide flag editor for Enumerations.
	/// </summary>
	internal class EnumFlagCheckList : CheckedListBox
	{
		private object _editValue = null;
		private Type _editType = null;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="editValue">enumerator object</param>
		/// <param name="editType">enumerator type</param>
		public EnumFlagCheckList( object editValue, Type editType )
		{
			_editValue = editValue;
			_editType = editType;
			BorderStyle = BorderStyle.None;
			
			//Initialize the CheckListBox
			FillItems();

		}

		/// <summary>
		/// Fill the CheckedListBox with elements depending on the enumerator's values
		/// </summary>
		private void FillItems()
		{
			//Verify the argument
			if(!_editType.IsEnum)
			{
				throw new ArgumentException( StringDecoder.Decode("ᒾᒲᒉᓝᓢᓙᓎᒉᓎᓍᓒᓝᓘᓛᒉᓖᓊᓢᒉᓋᓎᒉᓜᓎᓝᒉᓏᓘᓛᒉᓝᓑᓎᒉᓎᓗᓞᓖᓎᓛᓊᓝᓒᓘᓗᓜᒉᓘᓗᓕᓢᒗ") );
			}

			//Verify the base type
			if( Enum.GetUnderlyingType( _editType ) != typeof( int ) )
			{
				throw new ArgumentException( StringDecoder.Decode("ᒾᒲᒉᓝᓢᓙᓎᒉᓎᓍᓒᓝᓘᓛᒉᓖᓊᓢᒉᓋᓎᒉᓜᓎᓝᒉᓏᓘᓛᒉᓝᓑᓎᒉᓎᓗᓞᓖᓎᓛᓊᓝᓒᓘᓗᓜᒉᓠᓒᓝᓑᒉᒲᓗᓝᒜᒛᒉᓞᓗᓍᓎᓛᓕᓢᓒᓗᓐᒉᓝᓢᓙᓎᒉᓘᓗᓕᓢᒗ") );
			}

			//Get current value
			int currentValue = 0;
			if( _editValue != null )
			{
				currentValue = (int)_editValue;
			}

			//Parse the Enumeration
			int itemValue;
			bool isChecked;
			foreach( object item in Enum.GetValues( _editType ) )
			{
				// Skip the value zero of enum, because is confuses the editor
				itemValue = (int)item;
				if( itemValue != 0 )
				{
					// Get value state
					isChecked = ( currentValue & itemValue ) == itemValue;

					// add the item
					Items.Add( Enum.GetName( _editType, item ), isChecked );
				}
			}
		}

		/// <summary>
		/// Retrieve the value of the enumerator by checked values
		/// </summary>
		/// <returns>checked value</returns>
		public object GetCheckedValue()
		{
			int currentValue = 0;

			int itemValue;
			foreach( object item in CheckedItems )
			{
				itemValue = (int)Enum.Parse( _editType, (string)item );
				currentValue |= itemValue;
			}
			return Enum.ToObject( _editType, currentValue );
		}
	}
}
