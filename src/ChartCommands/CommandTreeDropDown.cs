/*
 * A drop-down tree that the command editors show to pick a command. The constructor fills it
 * recursively from the ChartUI's commands and their subcommands, and preselects the node whose
 * text equals the passed name. A mouse click, or Enter after a selection, stores the node text and
 * closes the drop-down through the editor service. Escape restores the starting name. Callers read
 * the result with GetSelectedCommandName after DropDownControl returns.
 */
namespace ChartCommands
{
	/// <summary>
	/// Drop-down tree view listing the chart commands.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.DesignTimeVisible(false)]	
	internal class CommandTreeDropDown : System.Windows.Forms.TreeView
	{
		#region Fields
		private System.ComponentModel.ITypeDescriptorContext m_context;
		private System.Windows.Forms.Design.IWindowsFormsEditorService m_wsvc = null;
		private string m_oldValue;
		private string m_value;
		private System.Windows.Forms.TreeNode m_selectedNode = null;
		#endregion

		#region Constructors
		internal CommandTreeDropDown( string passValue, System.ComponentModel.ITypeDescriptorContext context, System.Windows.Forms.Design.IWindowsFormsEditorService wsvc, Dundas.Charting.WinControl.ChartUI chartUI )
		{
			this.Name = "CommandUIItemTreeView";
			this.Size = new System.Drawing.Size( 220, 260 );
			this.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ShowLines = false;
			this.m_oldValue = passValue;
			this.m_value = passValue;
			this.m_context = context;
			this.m_wsvc = wsvc;

			this.ImageList = chartUI.ImageList;
			this.AddCommands( this.Nodes, chartUI.Commands );
		}

		private System.Windows.Forms.TreeNode AddCommand( System.Windows.Forms.TreeNodeCollection nodeCollection, Dundas.Charting.WinControl.Command newCommand )
		{
			System.Windows.Forms.TreeNode node = nodeCollection.Add( newCommand.Name );
			// If several commands share the name, the last one added stays selected.
			if( newCommand.Name == this.m_value )
			{
				this.SelectedNode = node;
			}
			node.ImageIndex = newCommand.GetImageIndex();
			node.SelectedImageIndex = newCommand.GetImageIndex();

			return node;
		}

		private void AddCommands( System.Windows.Forms.TreeNodeCollection nodeCollection, Dundas.Charting.WinControl.CommandCollection commands )
		{
			foreach( Dundas.Charting.WinControl.Command c in commands )
			{
				// Only a Separator that also has an image is skipped; separators without an image
				// still get a node.
				if( c.GetImage() == null || c.CommandType != Dundas.Charting.WinControl.ChartCommandType.Separator )
				{
					System.Windows.Forms.TreeNode node = this.AddCommand( nodeCollection, c );
					if( c.SubCommands.Count > 0 )
					{
						this.AddCommands( node.Nodes, c.SubCommands );
					}
				}
			}
		}
		#endregion 

		#region Methods
		protected override bool ProcessDialogKey( System.Windows.Forms.Keys keyData ) 
		{
			// The Control flag is cleared with XOR, so Control+Enter is handled like Enter and
			// Control+Escape like Escape.
			bool processed = (keyData & System.Windows.Forms.Keys.Control) == System.Windows.Forms.Keys.Control;
			System.Windows.Forms.Keys temp = processed ? keyData  ^ System.Windows.Forms.Keys.Control : keyData;

			switch( temp ) 
			{
				case System.Windows.Forms.Keys.Enter:
				{
					// Enter commits only after some node has been selected since the tree opened;
					// otherwise the drop-down stays open and the passed name is kept.
					if( this.m_selectedNode != null )
					{
						this.m_value = this.m_selectedNode.Text;
						this.m_wsvc.CloseDropDown();
					}
					break;
				}
				case System.Windows.Forms.Keys.Escape:
				{
					this.m_value = this.m_oldValue;
					break;
				}
			}

			// Both keys still reach the base handler.
			return base.ProcessDialogKey( keyData );
		}

		protected override void OnAfterSelect( System.Windows.Forms.TreeViewEventArgs e )
		{
			base.OnAfterSelect (e);
			this.m_selectedNode = e.Node;
			// This test reduces to ByMouse, so arrow-key moves only track the node and do not
			// close the drop-down.
			if( e.Action != System.Windows.Forms.TreeViewAction.Collapse && 
				e.Action != System.Windows.Forms.TreeViewAction.Expand && 
				e.Action == System.Windows.Forms.TreeViewAction.ByMouse ) 
			{
				this.m_value = this.m_selectedNode.Text;
				this.m_wsvc.CloseDropDown();
			}
		}

		internal string GetSelectedCommandName()
		{
			return this.m_value;
		}
		#endregion
	}
}
