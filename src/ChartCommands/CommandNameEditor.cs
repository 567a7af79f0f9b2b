namespace ChartCommands 
{
	/// <summary>
	/// UI type editor that selects a command name from a drop-down tree.
	/// </summary>
	internal class CommandNameEditor : System.Drawing.Design.UITypeEditor 
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public CommandNameEditor() 
		{
		}

		/// <summary>
		/// Gets the edit style for this editor.
		/// </summary>
		/// <param name="context">Type descriptor context.</param>
		/// <returns>Drop-down style.</returns>
		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context) 
		{
			return System.Drawing.Design.UITypeEditorEditStyle.DropDown;
		}


		/// <summary>
		/// Edits the value.
		/// </summary>
		/// <param name="context">Type descriptor context.</param>
		/// <param name="provider">Service provider.</param>
		/// <param name="value">Old value.</param>
		/// <returns>New value.</returns>
		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value ) 
		{
			if( !( value is string ) )
			{
				return value;
			}

			// This editor is only meant to edit chart or chart element properties
			if( context == null || context.Instance == null || context.PropertyDescriptor == null )
			{
				return value;
			}

			if( !( context.Instance is Dundas.Charting.WinControl.CommandUI ) )
			{
				return value;
			}

			if( ( context.Instance as Dundas.Charting.WinControl.CommandUI ).BackupChart == null )
			{
				return value;
			}


			Dundas.Charting.WinControl.ChartUI chartUI = ( context.Instance as Dundas.Charting.WinControl.CommandUI ).BackupChart;

			// Get the edit service so we can focus on our tree view
			System.Windows.Forms.Design.IWindowsFormsEditorService edSvc = 
				(System.Windows.Forms.Design.IWindowsFormsEditorService)provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));
				
			if (edSvc != null ) 
			{
				string passValue = (string)value;
				using ( CommandTreeDropDown drop = new CommandTreeDropDown( passValue, context, edSvc, chartUI ) ) 
				{
					edSvc.DropDownControl( drop );
					return drop.GetSelectedCommandName();
				}
			} 
			return value;
		}
	


		/// <summary>
		/// Gets whether the editor supports paint values.
		/// </summary>
		/// <param name="context">Type descriptor context.</param>
		/// <returns>Whether paint values are supported. Always returns false.</returns>
		public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context) 
		{
			return false;
		}
	}
}
