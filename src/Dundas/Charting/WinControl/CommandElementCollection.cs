using System;
using System.Collections;
using ChartCommands;

namespace Dundas.Charting.WinControl
{
	/// <summary>
	/// Base collection of command UI elements. An element added to the collection gets the
	/// collection as its parent and the collection's chart picture; a removed element loses it.
	/// </summary>
	public class CommandElementCollection : CollectionBase, ChartElement2
	{
		// Parent object.
		private ChartElement2 parent = null;

		// Chart picture object.
		private ChartPicture chartPicture = null;

		// Indicates that the collection was changed by the user.
		private bool isDirty = false;

		// Indicates that the elements are being added by the program (defaults, loading).
		internal bool isAddingDefaults = false;

		internal CommandElementCollection(ChartElement2 parent)
		{
			this.parent = parent;
		}

		ChartElement2 ChartElement2.Parent
		{
			get { return this.parent; }
			set { this.parent = value; }
		}

		ChartPicture ChartElement2.Chart
		{
			get { return this.chartPicture; }
			set
			{
				this.chartPicture = value;
				foreach (ChartElement2 element in this.List)
				{
					element.Chart = value;
				}
			}
		}

		/// <summary>
		/// Indicates that the collection was changed by the user and must be serialized.
		/// </summary>
		internal bool ShouldSerializeFromDesigner()
		{
			return this.isDirty;
		}

		internal void SetIsDirty(bool isDirty)
		{
			this.isDirty = isDirty;
		}

		internal bool IsModified
		{
			get { return this.isDirty; }
		}

		internal void SetModified(bool modified)
		{
			this.isDirty = modified;
		}

		internal CommandElementCollection FindChildCollectionAdmin()
		{
			return this;
		}

		internal CommandElementCollection FindChildCollection()
		{
			return this;
		}

		internal bool IsDesignMode()
		{
			return this.chartPicture != null && this.chartPicture.IsDesignMode();
		}

		/// <summary>
		/// Index of an element in the collection.
		/// </summary>
		public int IndexOf(object value)
		{
			return this.List.IndexOf(value);
		}

		/// <summary>
		/// Passes a command message to every element of the collection.
		/// </summary>
		internal virtual void OnCommandMessage(CommandMessage msg, object sender, object parameters)
		{
			foreach (object element in new ArrayList(this.List))
			{
				if (element is CommandElement)
				{
					((CommandElement)element).OnCommandMessage(msg, sender, parameters);
				}
			}
		}

		/// <summary>
		/// Called after the collection was edited in the collection editor.
		/// </summary>
		internal virtual void EndEdit()
		{
		}

		protected override void OnInsert(int index, object value)
		{
			base.OnInsert(index, value);
			this.isDirty = true;
		}

		protected override void OnInsertComplete(int index, object value)
		{
			ChartElement2 element = (ChartElement2)value;
			element.Parent = this;
			element.Chart = this.chartPicture;
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			((ChartElement2)value).Chart = null;
			this.isDirty = true;
		}

		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			((ChartElement2)oldValue).Chart = null;
			this.OnInsertComplete(index, newValue);
			this.isDirty = true;
		}

		protected override void OnClear()
		{
			foreach (ChartElement2 element in this.List)
			{
				element.Chart = null;
			}
			this.isDirty = true;
		}
	}
}
