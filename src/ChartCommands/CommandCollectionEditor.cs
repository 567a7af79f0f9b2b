/*
 * Runs the standard designer collection editing, then calls EndEdit on the value if it is a
 * CommandElementCollection.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Dundas.Charting.WinControl;

namespace ChartCommands
{
	/// <summary>
	/// Designer editor of the command and command UI item collections.
	/// </summary>
	internal class CommandCollectionEditor : CollectionEditor
	{
		public CommandCollectionEditor(Type type) : base(type)
		{
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			object result = base.EditValue(context, provider, value);
			// EndEdit runs on the value that was passed in, after the base editor returns, whether
			// or not the edit was accepted.
			if (value is CommandElementCollection)
			{
				((CommandElementCollection)value).EndEdit();
			}
			return result;
		}
	}
}
