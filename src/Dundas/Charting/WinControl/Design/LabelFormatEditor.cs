using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Dundas.Charting.WinControl.Design
{
	#region LabelFormatEditor

	/// <summary>
	/// Editor for the Label Format property
	/// </summary>
	public class LabelFormatEditor : System.Drawing.Design.UITypeEditor
	{
		#region Private Members

		/// <summary>
		/// Windows forms editor service
		/// </summary>
		private IWindowsFormsEditorService _editorService = null;

		#endregion
		#region UITypeEditor methods

		/// <summary>
		/// Edits the specified value.
		/// </summary>
		/// <param name="context">An ITypeDescriptorContext that represents 
		/// this type descriptor context. This parameter may be null.</param>
		/// <param name="provider">A System.IServiceProvider that this editor 
		/// can use to obtain services.</param>
		/// <param name="value">The object to edit.</param>
		/// <returns>
		/// The new value of the object. If the value of the object has not 
		/// changed, this should return the same object it was passed.
		/// </returns>
		public override object EditValue(
			System.ComponentModel.ITypeDescriptorContext context, 
			IServiceProvider provider, 
			object value)
		{
			if(context != null && 
				context.Instance != null &&
				provider != null )
			{
				// Get editor service
				_editorService = (IWindowsFormsEditorService)provider.GetService( typeof(IWindowsFormsEditorService) );
				if( _editorService != null )
				{
					// Create and show UI type editor form
					using( LabelFormatEditorForm editor = new LabelFormatEditorForm() )
					{
						editor.SelectedFormat = (string)value;
						_editorService.ShowDialog( editor );

						// Get sting value from UI type editor form
						value = editor.SelectedFormat;
					}
				}
			}
			return value;
		}

		/// <summary>
		/// Gets the editor style.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <returns></returns>
		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle( ITypeDescriptorContext context)
		{
			// Indicates whether the UITypeEditor provides a form-based (modal) dialog, 
			// drop down dialog, or no UI outside of the properties window.
			if( context != null && context.Instance != null )
			{
				// Editor has UI Dialog
				return UITypeEditorEditStyle.Modal;
			}
			return base.GetEditStyle(context);
		}

		#endregion
	}
	#endregion
}
