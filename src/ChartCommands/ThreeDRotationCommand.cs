/*
 * Adjusts the 3D view of chart areas: rotation angles, perspective, point depth and point gap
 * depth. The four group command types act as mixed containers that list their rotate or Dec/Inc
 * sub-commands. Execute resolves the target areas, reads a step amount and a direction from the
 * parameters, then dispatches on the command type to one of four helpers that write the areas'
 * Area3DStyle directly. The enable state requires 3D to be on for every target area, or only for
 * the first area when neither context nor parameters are given.
 */
using System;
using System.Collections;
using Dundas.Charting.WinControl;
using System.Collections.Specialized;


namespace ChartCommands
{
	/// <summary>
	/// Command that deal with chart area selection
	/// </summary>
	internal class ThreeDRotationCommand : ChartCommand
	{

		#region Internal Methods

		/// <summary>
		/// The command type passed here drives every override below, so one class serves the group
		/// types and all their Inc/Dec and rotate sub-types.
		/// </summary>
		internal ThreeDRotationCommand( ChartCommandType type ) : base( type )
		{
		}
		
		/// <summary>
		/// Command interface is mixed.
		/// </summary>
		/// <returns>Command interface type.</returns>
		protected internal override CommandInterfaceType GetCommandIType()
		{
			// Group commands are mixed, the rest use the default
			switch (this.GetCommandType())
			{
				// Only the four group types are mixed. The individual rotate and Inc/Dec types
				// fall back to the base interface type.
				case ChartCommandType.Rotate3DGroup:
				case ChartCommandType.Modify3DPerspectiveGroup:
				case ChartCommandType.Modify3DPointDepthGroup:
				case ChartCommandType.Modify3DPointGapGroup:
					return CommandInterfaceType.Mixed;
			}
			return base.GetCommandIType();
		}

		/// <summary>
		/// Command can be applied to the ChartArea.
		/// </summary>
		/// <returns>Supported elements.</returns>
		protected internal override ContextElementType GetSupportedElements()
		{
            return ContextElementType.ChartArea;
		}

		/// <summary>
		/// Gets sub command types used for this commands.
		/// </summary>
		/// <returns>Sub commands.</returns>
		protected internal override ChartCommandType[] GetSubCommandTypes()
		{
			// Each group lists its sub-commands. Any other type, including the sub-commands
			// themselves, falls back to the base list.
			ChartCommandType type = this.GetCommandType();
			switch (type)
			{
				case ChartCommandType.Rotate3DGroup:
					return new ChartCommandType[] 
						{
							ChartCommandType.RotateLeft,
							ChartCommandType.RotateRight,
							ChartCommandType.RotateUp,
							ChartCommandType.RotateDown
						};
				case ChartCommandType.Modify3DPerspectiveGroup:
					return new ChartCommandType[] 
						{
							ChartCommandType.Modify3DPerspectiveDec,
							ChartCommandType.Modify3DPerspectiveInc
						};
				case ChartCommandType.Modify3DPointDepthGroup:
					return new ChartCommandType[] 
						{
							ChartCommandType.Modify3DPointDepthDec,
							ChartCommandType.Modify3DPointDepthInc
						};
				case ChartCommandType.Modify3DPointGapGroup:
					return new ChartCommandType[] 
						{
							ChartCommandType.Modify3DPointGapDec,
							ChartCommandType.Modify3DPointGapInc
						};
			}
			return base.GetSubCommandTypes();
		}

		/// <summary>
		/// For these commands the state is supported.
		/// </summary>
		/// <returns>Is supported.</returns>
		internal override bool IsSupportState()
		{
			return true;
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
			// Without context and parameters the first chart area decides
			if(context == null && parameters == string.Empty)
			{
				// With no context and no parameters, only the first chart area is checked. A chart
				// with no areas is disabled.
				Chart chart = cmd.ChartUI.GetChart();
				if (chart.ChartAreas.Count > 0 && chart.ChartAreas[0].Area3DStyle.Enable3D)
					return true;
				else
					return false;
			}
			
			ArrayList selectedElements = GetSelectedElements( cmd , context , parameters , ContextElementType.ChartArea );

			if(selectedElements.Count == 0)
				selectedElements = GetAllChildElements(cmd , ContextElementType.ChartArea,false);
			
			// The count check seeds the AND below, so an empty selection is disabled even though
			// the loop never runs.
			bool returnValue= (selectedElements.Count > 0);
			
			foreach (CommandVisibilityFilter selItem in selectedElements)
			{
				returnValue = returnValue && selItem.area.Area3DStyle.Enable3D;
			}
			return returnValue;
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
			if (cmd.ChartUI == null)
			{
				return new CommandResult(false, ChartUI.FormatText(StringDecoder.Decode("ᒬᓘᓖᓖᓊᓗᓍᒬᓑᓊᓛᓝᒷᓘᓝᒲᓗᓒᓝᓒᓊᓕᓒᓣᓎᓍ"), new object[0]));
			}

            // The selected (or, failing that, all) chart areas are reduced to a distinct list with
            // nulls dropped, so an area listed twice is changed only once.
            ArrayList selectedElements = new ArrayList();
            // Selected elements
            ArrayList selectionElements = GetSelectedElements(cmd, selectedObject, parameters, ContextElementType.ChartArea);
            if (selectionElements.Count == 0)
            {
                selectionElements = GetAllChildElements(cmd, ContextElementType.ChartArea, false);
            }
            foreach (CommandVisibilityFilter element in selectionElements)
            {
                if (element.area != null && !selectedElements.Contains(element.area))
                {
                    selectedElements.Add(element.area);
                }
            }

			
            StringDictionary parameterHash = ParseParameters( parameters );

			// These defaults hold when the parameters supply nothing. Group types have no case in
			// the switch below, so they keep Right unless the orientation parameter overrides it.
			int						angle = 5;
			Directions				direction = Directions.Right;
			
			if ( parameterHash.ContainsKey( StringDecoder.Decode("ᓜᓝᓎᓙ") ) )
			{
				try
				{
					// A value that fails to parse is ignored and the step stays 5. Int32.Parse
					// accepts a leading minus, so a negative step reverses the effect of the
					// chosen direction.
					angle = Int32.Parse( parameterHash[ StringDecoder.Decode("ᓜᓝᓎᓙ") ] );
				}
				catch
				{
				}
			}

			// Dec types map to Down and Inc types to Up, which GetNewValue turns into subtract and
			// add.
			switch ( this.GetCommandType() )
			{
				case ChartCommandType.RotateDown:
				case ChartCommandType.Modify3DPointGapDec:
				case ChartCommandType.Modify3DPointDepthDec:
				case ChartCommandType.Modify3DPerspectiveDec:
					direction = Directions.Down;
					break;
				case ChartCommandType.RotateUp:
				case ChartCommandType.Modify3DPointGapInc:
				case ChartCommandType.Modify3DPointDepthInc:
				case ChartCommandType.Modify3DPerspectiveInc:
					direction = Directions.Up;
					break;
				case ChartCommandType.RotateLeft:
					direction = Directions.Left;
					break;
				case ChartCommandType.RotateRight:
					direction = Directions.Right;
					break;
			}

			if ( parameterHash.ContainsKey( StringDecoder.Decode("ᓍᓒᓛᓎᓌᓝᓒᓘᓗ") ) )
			{
				// The parameter overrides the direction derived from the command type. Only its
				// first character counts after upper-casing and trimming, so "left" and "L" both
				// mean Left. Any other letter keeps the earlier direction.
				string orientation = parameterHash[ StringDecoder.Decode("ᓍᓒᓛᓎᓌᓝᓒᓘᓗ") ].ToUpper().Trim();
				if ( orientation.Length > 0 )
				{
					switch ( orientation[ 0 ] )
					{
						case 'L':
							direction = Directions.Left;
							break;
						case 'R':
							direction = Directions.Right;
							break;
						case 'U':
							direction = Directions.Up;
							break;
						case 'D':
							direction = Directions.Down;
							break;
					}
				}
			}

			// Group types are listed alongside their sub-types, so executing a group directly
			// still applies one step in the resolved direction.
			switch ( this.GetCommandType() )
			{
				case ChartCommandType.Rotate3DGroup:
				case ChartCommandType.RotateLeft:
				case ChartCommandType.RotateRight:
				case ChartCommandType.RotateUp:
				case ChartCommandType.RotateDown:
					return Rotate3D( selectedElements, direction, angle );

				case ChartCommandType.Modify3DPerspectiveGroup:
				case ChartCommandType.Modify3DPerspectiveInc:
				case ChartCommandType.Modify3DPerspectiveDec:
					return Modify3DPerspective( selectedElements, direction, angle );

				case ChartCommandType.Modify3DPointDepthGroup:
				case ChartCommandType.Modify3DPointDepthInc:
				case ChartCommandType.Modify3DPointDepthDec:
					return Modify3DPointDepth( selectedElements, direction, angle );

				case ChartCommandType.Modify3DPointGapGroup:
				case ChartCommandType.Modify3DPointGapInc:
				case ChartCommandType.Modify3DPointGapDec:
					return Modify3DPointGap( selectedElements, direction, angle );

				default:
					return new CommandResult();
			}

		}

		/// <summary>
		/// Left and Right change the Y angle, while Up and Down change the X angle.
		/// </summary>
		private CommandResult Rotate3D( ArrayList selectedElements, Directions direction, int angle )
		{
			// Process selected elements
			int rotX, rotY;
			foreach (ChartArea area in selectedElements)
			{
				rotX = area.Area3DStyle.XAngle;
				rotY = area.Area3DStyle.YAngle;
				switch ( direction )
				{
					case Directions.Left:
						rotY += angle;
						break;
					case Directions.Right:
						rotY -= angle;
						break;
					case Directions.Up:
						rotX += angle;
						break;
					case Directions.Down:
						rotX -= angle;
						break;
				}

				// Y angle support wraparound
				if ( rotY < -180 || rotY > 180 )
				{
					// Past either Y limit the angle jumps to the opposite limit. For example, 178
					// rotated Left by 5 gives 183 and becomes -180, and -178 rotated Right by 5
					// gives -183 and becomes 180.
					rotY = ((int)direction) == ((int)Directions.Left) ? -180 : 180;
				}
	
				// X angle is kept within range
				if ( rotX < -90 || rotX > 90 )
				{
					// The X angle also jumps to the opposite limit. For example, 88 rotated Up by
					// 5 gives 93 and becomes -90, while any other direction that leaves the range
					// sets it to 90.
					rotX = ( direction == Directions.Up ) ? -90 : 90;
				}

				area.Area3DStyle.XAngle = rotX;
				area.Area3DStyle.YAngle = rotY;
			}

			return new CommandResult();
		}

		/// <summary>
		/// Left and Up add the amount, and Right and Down subtract it. For example, 30 with Down
		/// and 5 gives 25.
		/// </summary>
		private int GetNewValue( int currentValue, Directions direction, int amount )
		{
			int value = currentValue;
			switch ( direction )
			{
				case Directions.Left:
					value += amount;
					break;
				case Directions.Right:
					value -= amount;
					break;
				case Directions.Up:
					value += amount;
					break;
				case Directions.Down:
					value -= amount;
					break;
			}

			return value;
		}

		/// <summary>
		/// Perspective is changed only while the result stays within 0 to 100.
		/// </summary>
		private CommandResult Modify3DPerspective( ArrayList selectedElements, Directions direction, int amount )
		{
			// Process selected elements
			foreach (ChartArea area in selectedElements)
			{
				int newValue = GetNewValue( area.Area3DStyle.Perspective, direction, amount );

				if ( newValue >= 0 && newValue <= 100 )
				{
					area.Area3DStyle.Perspective = newValue;
				}
				else
				{
					// The loop stops at the first area whose new value is out of range, leaving
					// that area and any later ones unchanged, and still returns a default result.
					// For example, 98 with Up and 5 gives 103 and stops here.
					return new CommandResult();
				}
			}

			return new CommandResult();
		}

		/// <summary>
		/// PointGapDepth follows the same stepping rules, with a range of 0 to 1000.
		/// </summary>
		private CommandResult Modify3DPointGap( ArrayList selectedElements, Directions direction, int amount )
		{
			// Process selected elements
			foreach (ChartArea area in selectedElements)
			{
				int newValue = GetNewValue( area.Area3DStyle.PointGapDepth, direction, amount );

				if ( newValue >= 0 && newValue <= 1000 )
				{
					area.Area3DStyle.PointGapDepth = newValue;
				}
				else
				{
					// The first out-of-range area ends the loop and leaves later areas untouched.
					return new CommandResult();
				}
			}

			return new CommandResult();
		}

		/// <summary>
		/// PointDepth is stepped the same way and kept within 0 to 1000. For example, 998 with Inc
		/// and the default step 5 would reach 1003, so it is left as it is.
		/// </summary>
		private CommandResult Modify3DPointDepth( ArrayList selectedElements, Directions direction, int amount )
		{
			// Process selected elements
			foreach (ChartArea area in selectedElements)
			{
				int newValue = GetNewValue( area.Area3DStyle.PointDepth, direction, amount );

				if ( newValue >= 0 && newValue <= 1000 )
				{
					area.Area3DStyle.PointDepth = newValue;
				}
				else
				{
					// As with the other helpers, an out-of-range value stops processing without
					// reporting a failure.
					return new CommandResult();
				}

			}

			return new CommandResult();
		}

		#endregion

		#region Protected Helpers
		/// <summary>
		/// The possible directions for rotation
		/// </summary>
		protected internal enum Directions
		{ 
			/// <summary>Left </summary>
			Left = 0, 
			/// <summary>Right </summary>
			Right = 1, 
			/// <summary>Up </summary>
			Up = 2, 
			/// <summary>Down </summary>
			Down = 3 
		};


	
		#endregion
		}

}
