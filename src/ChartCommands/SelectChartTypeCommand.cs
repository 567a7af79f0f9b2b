using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing;


using Dundas.Charting.WinControl;
using Dundas.Charting.WinControl.Design;

namespace ChartCommands
{
	/// <summary>
	/// Command that deal with series selection
	/// </summary>
	internal class SelectChartTypeCommand : ChartCommand
	{

		SeriesChartType seriesVal = SeriesChartType.Line;
		string shortType =  string.Empty;		
		#region Internal Methods
		internal SelectChartTypeCommand( ChartCommandType type ) : base( type )
		{
		}
		
		internal SelectChartTypeCommand() : this( ChartCommandType.SelectChartGroup )
		{
		}
		
		/// <summary>
		/// Command support state.
		/// </summary>
		/// <returns>Support state.</returns>
		internal override bool IsSupportState()
		{
			return true;
		}

		/// <summary>
		/// Command interface type depend on command type.
		/// </summary>
		/// <returns>Command interface type.</returns>
		protected internal override CommandInterfaceType GetCommandIType()
		{
			if ( this.GetCommandType() == ChartCommandType.SelectChartGroup )
			{
				return CommandInterfaceType.Container;
			}
			return base.GetCommandIType();
		}

		/// <summary>
		/// Gets the type of popup object used by the command.
		/// </summary>
		/// <returns>Popup object.</returns>
		protected internal override CommandPopupStyle GetCommandPopupStyle()
		{
			if( this.GetCommandType() == ChartCommandType.SelectChartGroup )
			{
				return CommandPopupStyle.Table;
			}
			return base.GetCommandPopupStyle();
		}

		/// <summary>
		/// Gets sub command types used for this commands.
		/// </summary>
		/// <returns>Sub commands.</returns>
		protected internal override ChartCommandType[] GetSubCommandTypes()
		{
			if( this.GetCommandType() == ChartCommandType.SelectChartGroup )
			{
				// First load all commands name
				ArrayList arrList = new ArrayList();
				string[] commands = Enum.GetNames(typeof(ChartCommandType));
				foreach(string command in commands)
				{
					if(command.StartsWith(StringDecoder.Decode("ᒼᓎᓕᓎᓌᓝᒬᓑᓊᓛᓝ")) && command.CompareTo(StringDecoder.Decode("ᒼᓎᓕᓎᓌᓝᒬᓑᓊᓛᓝᒰᓛᓘᓞᓙ")) != 0)
						arrList.Add(((ChartCommandType)Enum.Parse(typeof(ChartCommandType), command)));
				}
				
				return (ChartCommandType[])arrList.ToArray(typeof(ChartCommandType));
			}
			return base.GetSubCommandTypes();
		}

		/// <summary>
		/// Gets the enable state for this command.
		/// </summary>
		/// <param name="cmd">Command objects.</param>
		/// <param name="context">Right-clicked object.</param>
		/// <param name="parameters">Command parameters</param>
		/// <returns>Button state.</returns>
		internal override bool GetEnableState(Command cmd, object context , string parameters)
		{
			if( this.GetCommandType() == ChartCommandType.SelectChartGroup )
			{
				return true;
			}

			// Parent implementation determines the selected object
			bool commonState = base.GetEnableState(cmd, context , parameters);
			
			if(commonState) // If the default implementation (parent implementation determines the selected object) returns true, then just go ahead.
			{
				ArrayList selectedElements = GetSelectedElements( cmd , context , parameters , ContextElementType.Series);
					
				// Without a selection all series are used.
				if(selectedElements.Count==0)
					selectedElements = GetAllChildElements(cmd, ContextElementType.Series, false);

				if(selectedElements.Count>0)
				{
					ArrayList selSeries = new ArrayList();
					foreach (CommandVisibilityFilter selElement in selectedElements)
					{
						if(selElement.series != null && (!selSeries.Contains(selElement.series)) ) // Only distict ones
							selSeries.Add(selElement.series);
					}
					
					RemoveMasterSeries( selSeries, cmd);
					
					if(selSeries.Count>0)
					{
						if(HasSwitchValueConflict(selSeries, cmd) || !SetTypeSupportsAllSeries(selSeries, cmd) || !CombinationIsSupported(selSeries, cmd))
							return false;
						else
							return true;	// All are supported.
					}
					else
						return false;
					
				}
				return true; // Section all series, so, new chart will have all the series.
			}
			else
				return commonState;
		}

		/// <summary>
		/// For funnel and pyramid charts, checks that every series of the affected
		/// chart areas is part of the selection.
		/// </summary>
		/// <returns>True if the selected series cover their chart areas, false otherwise.</returns>
		private bool SetTypeSupportsAllSeries(ArrayList selSeries, Command cmd)
		{
			if( cmd.CommandType != ChartCommandType.SelectChartFunnel && cmd.CommandType != ChartCommandType.SelectChartPyramid )
			{
				return true;
			}

		    Chart chart = cmd.ChartUI.GetChart();

			// Gather the chart areas for all the series in the selection.
			ArrayList chartAreas = new ArrayList();
			foreach(Series series in selSeries)
			{
				if(!chartAreas.Contains(series.ChartArea))
					chartAreas.Add(series.ChartArea);
			}

			foreach(string ca in chartAreas)
			{
				foreach(string ser in ((ChartAreaAxes)chart.ChartAreas[ca]).GetSeriesInChartArea())
				{
					Series tmpSer = chart.Series[ser];
					if(!selSeries.Contains(tmpSer))
						return false;
				}
			}
			
			return true;
		}
		
		/// <summary>
		/// Checks if the new chart type would mix series with switched and normal value axes in one chart area.
		/// </summary>
		/// <returns>True if a chart area would hold both orientations.</returns>
		private bool HasSwitchValueConflict(ArrayList selSeries, Command cmd )
		{
			// Get the chart type information.
			Chart chart = cmd.ChartUI.GetChart();
			CommonElements commonElements = cmd.ChartUI.GetChart().CommonElements;
			Hashtable chartTypeSwitchValues = new Hashtable();
			
			foreach (Series ser in selSeries)
			{
				if (!chartTypeSwitchValues.ContainsKey(ser.ChartArea))
				{
					chartTypeSwitchValues[ser.ChartArea] = new ArrayList();
				}

				((ArrayList) chartTypeSwitchValues[ser.ChartArea]).Add(commonElements.GetChartTypeRegistry().GetChartType( this.seriesVal ).SwitchValueAxes);
			}

			foreach (Series ser in chart.Series)
			{
				if (selSeries.Contains(ser))
					continue;
				if (chartTypeSwitchValues.ContainsKey(ser.ChartArea))
				{
					((ArrayList) chartTypeSwitchValues[ser.ChartArea]).Add(commonElements.GetChartTypeRegistry().GetChartType( ser.ChartType ).SwitchValueAxes);
				}
			}

			bool returnValue =  false;
			foreach( string key in chartTypeSwitchValues.Keys)
			{
				ArrayList switchValueList = (ArrayList) chartTypeSwitchValues[ key ];

				int numForward = 0;
				int numAlternate = 0;

				foreach( bool switchValues in switchValueList )
				{
					if ( switchValues ) numAlternate++; else numForward++;
				}

				if ( numForward > 0 && numAlternate > 0 ) returnValue =  true; 
			}
			
			return returnValue;
		}

		/// <summary>
		/// For radar and polar charts, checks that no unselected series remain in the affected chart areas.
		/// </summary>
		/// <returns>True if the combination is supported.</returns>
		private bool CombinationIsSupported(ArrayList selSeries, Command cmd )
		{
			Chart chart = cmd.ChartUI.GetChart();
			if( cmd.CommandType != ChartCommandType.SelectChartRadar && cmd.CommandType != ChartCommandType.SelectChartPolar )
			{
				return true;
			}

			// Gather the chart areas for all the series in the selection.
			ArrayList chartAreas = new ArrayList();
			foreach(Series series in selSeries)
			{
				if(!chartAreas.Contains(series.ChartArea))
					chartAreas.Add(series.ChartArea);
			}

			foreach(string ca in chartAreas)
			{
				int otherSeriesCount = ((ChartAreaAxes)chart.ChartAreas[ca]).GetSeriesInChartArea().Count;
				foreach(string ser in ((ChartAreaAxes)chart.ChartAreas[ca]).GetSeriesInChartArea())
				{
					Series tmpSer = chart.Series[ser];
					if(selSeries.Contains(tmpSer))
						otherSeriesCount--;
				}
				if(otherSeriesCount > 0)
					return false;
			}

			return true;
		}

		/// <summary>
		/// Removes the master series (if any) from a list of series selected by the user.
		/// </summary>
		private void RemoveMasterSeries( ArrayList selElements, Command cmd )
		{
			ChartEventSink eventSink = cmd.ChartUI.eventSink;
			ArrayList masterSeries = new ArrayList();
			// Get the master series.
			foreach (Series series in selElements)
			{
				if ( eventSink.GetMasterSeries( series ) != null )
				{
					masterSeries.Add( series );
				}
			}

			// Remove any master series.
			int count;
			for ( count = 0; count < masterSeries.Count; count++ )
			{
				selElements.Remove( masterSeries[ count ] );
			}	
		}
		
		/// <summary>
		/// Executes chart command.
		/// </summary>
		/// <param name="cmd">Command objects.</param>
		/// <param name="selectedObject">Right-clicked object.</param>
		/// <param name="parameters">Command parameters.</param>
		/// <returns>Execution result.</returns>
		internal override CommandResult Execute(Command cmd, object selectedObject , string parameters)
		{
			try
			{
			    Chart chart = cmd.ChartUI.GetChart();
			
				// Gather all the series in the action.
			    ArrayList selectedElements = new ArrayList();

				ArrayList selectionElements = GetSelectedElements( cmd , selectedObject , parameters , ContextElementType.Series);
					
				if(selectionElements.Count==0)
					selectionElements = GetAllChildElements(cmd, ContextElementType.Series, false);
				foreach (CommandVisibilityFilter element in selectionElements)
				{
					if(element.series != null && (!selectedElements.Contains(element.series)) ) // Only distict ones
						selectedElements.Add(element.series);
				}
				RemoveMasterSeries( selectedElements, cmd);

				if ( selectedElements.Count > 0 )
				{ 	
					// The chart type is only changed if the resulting
					// combination of series is supported.

					if ( !HasSwitchValueConflict( selectedElements, cmd) && 
						SetTypeSupportsAllSeries( selectedElements, cmd) && CombinationIsSupported(selectedElements, cmd) ) 
					{
						ArrayList oldType = new ArrayList();
						// Perform the operation.
						try
						{	
							foreach (Series series in selectedElements )
							{
								series.ResetOriginalChartType();
								oldType.Add(series.ChartType);
								series.ChartType = Series.ConvertChartType( seriesVal );
							}
							
							chart.SaveAsImage( System.IO.Stream.Null , ChartImageFormat.Bmp );
						}
						catch (Exception ex ) // restore the old chart types.
						{
							int count = 0;
							foreach (Series series in selectedElements)
							{
								if (count >= oldType.Count)
									break;
								series.ResetOriginalChartType();
								series.ChartType = (string)oldType[count++];
							}
							
							chart.SaveAsImage( System.IO.Stream.Null , ChartImageFormat.Bmp );

							return new CommandResult( false, ex.Message );
						}

					}
					else
					{
						return new CommandResult( false, ChartUI.FormatText(StringDecoder.Decode("ᒬᓘᓖᓖᓊᓗᓍᒼᓎᓛᓒᓎᓜᒲᓗᓌᓘᓖᓙᓊᓝᓒᓋᓕᓎ"), new object[0]) );
					}
				}
			}
			catch(Exception ex)
			{
				return new CommandResult(false,ex.Message);
			}
			return new CommandResult();
		}
		
		#endregion

		#region Image and Title Related Methods
		protected override string GetImageName()
		{
			if(this.commandType != ChartCommandType.SelectChartGroup )
			{
				string imgName = string.Format(StringDecoder.Decode("ᓤᒙᓦᒗᓤᒚᓦᒣᒣᓤᒛᓦᒬᓑᓊᓛᓝᒽᓢᓙᓎ"),typeof(ChartUI).Namespace,StringDecoder.Decode("ᒼᓘᓞᓛᓌᓎᒬᓘᓍᓎᒗᒬᓘᓖᓖᓊᓗᓍᓜᒗᒬᓑᓊᓛᓝᒽᓢᓙᓎᓜ"),Series.ConvertChartType(this.seriesVal));
				return imgName;
			}
			else
				return base.GetImageName();
		}

		private void SetSelectedSeriesChartType()
		{
			if(this.commandType == ChartCommandType.SelectChartGroup )
			{
				this.shortType = StringDecoder.Decode("ᒼᓎᓕᓎᓌᓝᒬᓑᓊᓛᓝ");
				return;
			}
			seriesVal = (SeriesChartType)Enum.Parse(typeof(SeriesChartType),this.commandType.ToString().Replace(StringDecoder.Decode("ᒼᓎᓕᓎᓌᓝᒬᓑᓊᓛᓝ"),StringDecoder.Decode("")),true);

			string typeName = Dundas.Charting.WinControl.Series.ConvertChartType(seriesVal).Replace(StringDecoder.Decode("ᒬᓑᓊᓛᓝᒽᓢᓙᓎ"),StringDecoder.Decode(""));

			// Insert a space before each inner capital. For Eg:- SplineArea to Spline Area
			System.Text.StringBuilder lName = new System.Text.StringBuilder();
			foreach(char c in typeName)
			{
				if( Char.IsUpper(c) && lName.Length > 0)
				{
					lName.Append(' ');
				}

				lName.Append(c);
			}
			this.shortType = lName.ToString();
		}
		/// <summary>
		/// Sets the default items values. This is needed to change the command titles across this command types
		/// </summary>
		protected override void SetDefaultItems()
		{
			SetSelectedSeriesChartType();
			base.SetDefaultItems();
			
			if(this.commandType != ChartCommandType.SelectChartGroup)
			{
				// Set titles specific for the selected object.
				string resString					= string.Empty;
				// Tooltip
				if(this.menuTooltip == string.Empty)
				{
					resString = ChartUI.GetText(StringDecoder.Decode("ᒼᓎᓕᓎᓌᓝᒬᓑᓊᓛᓝᒭᓎᓏᓊᓞᓕᓝᒗᒽᓎᓡᓝ"));
					this.menuTooltip = string.Format(resString,this.shortType);
				}
				// Description
				if(this.menuDescription == string.Empty)
				{
					resString = ChartUI.GetText(StringDecoder.Decode("ᒼᓎᓕᓎᓌᓝᒬᓑᓊᓛᓝᒭᓎᓏᓊᓞᓕᓝᒗᒭᓎᓜᓌᓛᓒᓙᓝᓒᓘᓗ"));
					this.menuDescription = string.Format(resString,this.shortType);
				}
			}
		}
		#endregion
		}


}
