/*
 * Maps a target object and a numeric property id onto one Reset or ShouldSerialize member of the
 * Dundas charting types, so a caller can reset a property or ask whether it should be serialized
 * through one entry point. TryResetOrShouldSerialize tests the target's runtime type in a fixed
 * order, then the id, then the reset flag, and returns at the first member it calls. No state is
 * kept between calls. The only outputs are the boolean result and the shouldSerialize out
 * parameter.
 */
namespace ChartCommands
{
	internal partial class Placeholder
	{
		/// <summary>
		/// With reset true it calls the matching Reset method and returns true. With reset false it
		/// stores the matching ShouldSerialize result in shouldSerialize and returns true. It
		/// returns false when no combination of type, id and direction matches, so the caller can
		/// tell that nothing was called. For example, a DataPointAttributes target with id 1891 and
		/// reset false returns true, with shouldSerialize taken from ShouldSerializeLabel. Ids are
		/// short, so any id added to a chain must lie between -32768 and 32767.
		/// </summary>
		internal static bool TryResetOrShouldSerialize(object target, short propertyId, bool reset, out bool shouldSerialize)
		{
			// Set before any test so the out parameter is assigned on every path. A false return
			// or a handled reset leaves it true, so it holds a computed answer only after a true
			// return with reset false.
			shouldSerialize = true;
			// Only the reset direction exists for this id. With reset false the block does nothing
			// and control falls through to the later type tests instead of returning.
			if (target is Dundas.Charting.WinControl.DataPoint && propertyId == -6940)
			{
				if (reset)
				{
					((Dundas.Charting.WinControl.DataPoint)target).ResetYValues();
					// Returning here keeps the later type tests from also acting on the same call.
					return true;
				}
			}
			// The largest group: each id in this block pairs one Reset member with one
			// ShouldSerialize member of DataPointAttributes, and every pair has the same shape. An
			// id not listed here does not return, so control goes on to the ChartUI and later
			// tests and, if none of them match, to the false return.
			if (target is Dundas.Charting.WinControl.DataPointAttributes)
			{
				// The ids form one else-if chain and no id appears twice in it, so at most one
				// pair is tried per call and the order of the ids has no effect on the result.
				if (propertyId == 1891)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetLabel();
						return true;
					}
					// Reached only when reset is false, because the reset branch above has already
					// returned, so this test always passes here. The same holds for each later
					// pair that has both branches.
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeLabel();
						return true;
					}
				}
				else if (propertyId == -31904)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetAxisLabel();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeAxisLabel();
						return true;
					}
				}
				else if (propertyId == 10656)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetLabelFormat();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeLabelFormat();
						return true;
					}
				}
				else if (propertyId == 15673)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetShowLabelAsValue();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeShowLabelAsValue();
						return true;
					}
				}
				else if (propertyId == -14856)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetColor();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeColor();
						return true;
					}
				}
				else if (propertyId == 26292)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetBorderColor();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeBorderColor();
						return true;
					}
				}
				else if (propertyId == 14014)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetBorderStyle();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeBorderStyle();
						return true;
					}
				}
				else if (propertyId == -3057)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetBorderWidth();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeBorderWidth();
						return true;
					}
				}
				else if (propertyId == -2231)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetBackImage();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeBackImage();
						return true;
					}
				}
				else if (propertyId == 18506)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetBackImageMode();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeBackImageMode();
						return true;
					}
				}
				else if (propertyId == 18078)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetBackImageTranspColor();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeBackImageTranspColor();
						return true;
					}
				}
				else if (propertyId == -22524)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetBackImageAlign();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeBackImageAlign();
						return true;
					}
				}
				else if (propertyId == -4880)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetBackGradientType();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeBackGradientType();
						return true;
					}
				}
				else if (propertyId == -8326)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetBackGradientEndColor();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeBackGradientEndColor();
						return true;
					}
				}
				else if (propertyId == -9393)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetBackHatchStyle();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeBackHatchStyle();
						return true;
					}
				}
				else if (propertyId == -20362)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetFont();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeFont();
						return true;
					}
				}
				else if (propertyId == 22635)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetFontColor();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeFontColor();
						return true;
					}
				}
				else if (propertyId == -20809)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetFontAngle();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeFontAngle();
						return true;
					}
				}
				else if (propertyId == -3888)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetMarkerStyle();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeMarkerStyle();
						return true;
					}
				}
				else if (propertyId == -25630)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetMarkerSize();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeMarkerSize();
						return true;
					}
				}
				else if (propertyId == -64)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetMarkerImage();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeMarkerImage();
						return true;
					}
				}
				else if (propertyId == -32713)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetMarkerImageTranspColor();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeMarkerImageTranspColor();
						return true;
					}
				}
				else if (propertyId == -11046)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetMarkerColor();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeMarkerColor();
						return true;
					}
				}
				else if (propertyId == -4778)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetMarkerBorderColor();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeMarkerBorderColor();
						return true;
					}
				}
				else if (propertyId == 31504)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetToolTip();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeToolTip();
						return true;
					}
				}
				else if (propertyId == 9376)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetShowInLegend();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeShowInLegend();
						return true;
					}
				}
				else if (propertyId == -16647)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetLegendText();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeLegendText();
						return true;
					}
				}
				else if (propertyId == -16143)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetLegendToolTip();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeLegendToolTip();
						return true;
					}
				}
				else if (propertyId == 19765)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetLabelBackColor();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeLabelBackColor();
						return true;
					}
				}
				else if (propertyId == -4590)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetLabelBorderColor();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeLabelBorderColor();
						return true;
					}
				}
				else if (propertyId == 19480)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetLabelBorderStyle();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeLabelBorderStyle();
						return true;
					}
				}
				else if (propertyId == 11113)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetLabelBorderWidth();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeLabelBorderWidth();
						return true;
					}
				}
				else if (propertyId == -27914)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.DataPointAttributes)target).ResetLabelToolTip();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.DataPointAttributes)target).ShouldSerializeLabelToolTip();
						return true;
					}
				}
			}
			// Tested after the DataPointAttributes block, so a target that passes more than one
			// type test is handled by the first block whose id and direction match.
			if (target is Dundas.Charting.WinControl.ChartUI && propertyId == -17647)
			{
				if (reset)
				{
					((Dundas.Charting.WinControl.ChartUI)target).ResetCommands();
					return true;
				}
				if (!reset)
				{
					shouldSerialize = ((Dundas.Charting.WinControl.ChartUI)target).ShouldSerializeCommands();
					return true;
				}
			}
			// Id 29699 is also used by the ToolbarAttributes block below. The type test, not the
			// id, decides which Items pair runs.
			if (target is Dundas.Charting.WinControl.ContextMenuAttributes && propertyId == 29699)
			{
				if (reset)
				{
					((Dundas.Charting.WinControl.ContextMenuAttributes)target).ResetItems();
					return true;
				}
				if (!reset)
				{
					shouldSerialize = ((Dundas.Charting.WinControl.ContextMenuAttributes)target).ShouldSerializeItems();
					return true;
				}
			}
			// Only the query direction is handled for this id. A reset request for a CommandUIItem
			// is not served here and ends in the false return unless a later type test matches.
			if (target is Dundas.Charting.WinControl.CommandUIItem && propertyId == 31333 && !reset)
			{
				shouldSerialize = ((Dundas.Charting.WinControl.CommandUIItem)target).ShouldSerializeCommandName();
				return true;
			}
			// Same id and same two-direction shape as the ContextMenuAttributes block above,
			// applied to ToolbarAttributes.
			if (target is Dundas.Charting.WinControl.ToolbarAttributes && propertyId == 29699)
			{
				if (reset)
				{
					((Dundas.Charting.WinControl.ToolbarAttributes)target).ResetItems();
					return true;
				}
				if (!reset)
				{
					shouldSerialize = ((Dundas.Charting.WinControl.ToolbarAttributes)target).ShouldSerializeItems();
					return true;
				}
			}
			// Several Command ids support just one direction: -18790 handles only reset, while
			// -19627, 21624 and -24478 handle only the ShouldSerialize query. Asking the other
			// direction for those ids skips every branch, and the method returns false with
			// shouldSerialize still true. For example, id 21624 with reset true returns false.
			if (target is Dundas.Charting.WinControl.Command)
			{
				if (propertyId == -18790)
				{
					// There is no ShouldSerialize branch here, so a query for this id with reset
					// false leaves the chain and reaches the final return false.
					if (reset)
					{
						((Dundas.Charting.WinControl.Command)target).ResetCommandType();
						return true;
					}
				}
				else if (propertyId == -19627)
				{
					// Only the query for SubCommands is handled. A reset request for this id
					// matches nothing and returns false.
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.Command)target).ShouldSerializeSubCommands();
						return true;
					}
				}
				else if (propertyId == 10139)
				{
					// Index, like most of the remaining Command ids, supports both directions with
					// the usual reset-first shape.
					if (reset)
					{
						((Dundas.Charting.WinControl.Command)target).ResetIndex();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.Command)target).ShouldSerializeIndex();
						return true;
					}
				}
				else if (propertyId == 21624)
				{
					// Text can be queried but not reset through this method, so a reset call for
					// this id reports false.
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.Command)target).ShouldSerializeText();
						return true;
					}
				}
				else if (propertyId == -22813)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.Command)target).ResetDescription();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.Command)target).ShouldSerializeDescription();
						return true;
					}
				}
				else if (propertyId == -24478)
				{
					// Image is query-only as well. With reset true the call falls to the final
					// return without touching the target.
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.Command)target).ShouldSerializeImage();
						return true;
					}
				}
				else if (propertyId == -31889)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.Command)target).ResetUseLastSubCommand();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.Command)target).ShouldSerializeUseLastSubCommand();
						return true;
					}
				}
				else if (propertyId == -20890)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.Command)target).ResetSupportedElements();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.Command)target).ShouldSerializeSupportedElements();
						return true;
					}
				}
				else if (propertyId == -15912)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.Command)target).ResetPopupStyle();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.Command)target).ShouldSerializePopupStyle();
						return true;
					}
				}
				else if (propertyId == -24576)
				{
					if (reset)
					{
						((Dundas.Charting.WinControl.Command)target).ResetEnabled();
						return true;
					}
					if (!reset)
					{
						shouldSerialize = ((Dundas.Charting.WinControl.Command)target).ShouldSerializeEnabled();
						return true;
					}
				}
			}
			// Reached when no block returned: an unknown type, an unknown id, or an id asked in a
			// direction it does not support. shouldSerialize still holds the true set at the
			// start.
			return false;
		}
	}
}
