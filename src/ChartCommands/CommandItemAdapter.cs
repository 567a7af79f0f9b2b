/*
 * Binds a CommandUIItem to a coolbar button. Attaching hooks the button's click and drop-down
 * events. DoUpdateUI keeps the tooltip, text, image, button style, enabled, visible and latched
 * state in step with the command. A click executes the command with the item's Parameters, and a
 * drop-down opens the command's popup below the button. Component must be a CoolBarButtonControl,
 * or the casts in the helpers throw.
 */
using System;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Dundas.Charting.WinControl;
using Dundas.Charting.WinControl.ToolBox;
namespace ChartCommands
{
	internal class CommandItemAdapter : Dundas.Charting.WinControl.CommandUI
	{
		private CommandUIItem commandItem = null;
		/// <summary>
		/// The base gets the command's name and the item's parameters, so commandItem and its
		/// Command must be non-null.
		/// </summary>
		internal CommandItemAdapter(CommandUIItem commandItem) : base(commandItem.Command.Name, true, true, false, commandItem.Parameters)
		{
			this.commandItem = commandItem;
		}
		private CoolBarButton GetButton()
		{
			return ((CoolBarButtonControl)this.Component).GetOwnerButton();
		}
		private CoolBarButtonControl GetButtonControl()
		{
			return (CoolBarButtonControl)this.Component;
		}
		protected override bool DoAttach()
		{
			this.GetButton().AddClick(new System.EventHandler(this.OnButtonClick));
			this.GetButton().AddDropDown(new System.EventHandler(this.OnButtonDropDown));
            return true;
		}
		protected override bool DoDetach()
		{
			this.GetButton().RemoveClick(new System.EventHandler(this.OnButtonClick));
            this.GetButton().RemoveDropDown(new System.EventHandler(this.OnButtonDropDown));
            return true;
		}
		protected override bool DoUpdateUI(Dundas.Charting.WinControl.UpdateUIPart part)
		{
			// isUpdatingUI is saved and restored in finally. When Complete recurses, the inner
			// calls put back the outer value, and the flag is restored even if an update throws.
			bool wasUpdating = base.GetCommand().isUpdatingUI;
			base.GetCommand().isUpdatingUI = true;
			bool result;
			try
			{
				switch (part)
				{
				case Dundas.Charting.WinControl.UpdateUIPart.Description:
					this.GetButton().SetToolTip(base.GetCommand().Description);
					break;
				case Dundas.Charting.WinControl.UpdateUIPart.Text:
					this.GetButtonControl().Text = base.GetCommand().Text;
					break;
					case Dundas.Charting.WinControl.UpdateUIPart.Image:
                        // An ImageIndex of -1 means there is no image, so the button shows its
                        // text instead.
                        if (base.GetCommand().ImageIndex != -1)
                        {
                            this.GetButtonControl().SetImageId(base.GetCommand().ImageIndex);
                            this.GetButtonControl().SetShowImage(true);
                            this.GetButtonControl().SetShowText(false);
                        }
                        else
                        {
                            this.GetButtonControl().SetShowImage(false);
                            this.GetButtonControl().SetShowText(true);
                        }
                        break;
					case Dundas.Charting.WinControl.UpdateUIPart.State:
                        // The state is refreshed only when CanUseCommands returns false; otherwise
                        // the button is left as it is.
                        if (!base.GetCommand().ChartUI.CanUseCommands())
                        {
                            if (base.GetCommand().SubCommands.Count > 0)
                            {
                                // A command with subcommands becomes a DropButton when it reuses
                                // its last subcommand and one exists, and a DropDown otherwise.
                                // The style is written only when it differs.
                                if (base.GetCommand().UseLastSubCommand && base.GetCommand().GetLastSubCommand() != null)
                                {
                                    if (this.GetButtonControl().GetButtonStyle() != CoolBarButtonStyle.DropButton)
                                    {
                                        this.GetButtonControl().SetButtonStyle(CoolBarButtonStyle.DropButton);
                                    }
                                }
                                else
                                {
                                    if (this.GetButtonControl().GetButtonStyle() != CoolBarButtonStyle.DropDown)
                                    {
                                        this.GetButtonControl().SetButtonStyle(CoolBarButtonStyle.DropDown);
                                    }
                                }
                            }
                            // Enabled and latched state are evaluated with this item's parameters
                            // and written to the control only when they change.
                            bool flag = base.GetCommand().IsEnabled(null, this.commandItem.Parameters);
                            if (flag != this.GetButtonControl().Enabled)
                            {
                                this.GetButtonControl().Enabled = flag;
                            }
                            if (this.GetButtonControl().Visible != base.GetCommand().Visible)
                            {
                                this.GetButtonControl().Visible = base.GetCommand().Visible;
                                // A visibility change alters which buttons take space, so the
                                // toolbar layout is refreshed.
                                this.Owner.Toolbar.toolbarControl.RefreshLayout();
                            }
                            flag = base.GetCommand().IsToggled(null, this.commandItem.Parameters);
                            if (flag != this.GetButtonControl().IsLatched())
                            {
                                this.GetButtonControl().SetLatched(flag);
                            }
                        }
                        break;
					case Dundas.Charting.WinControl.UpdateUIPart.Complete:
                        // Complete applies the parts in order: description, image, state, then
                        // text.
                        this.DoUpdateUI(Dundas.Charting.WinControl.UpdateUIPart.Description);
                        this.DoUpdateUI(Dundas.Charting.WinControl.UpdateUIPart.Image);
                        this.DoUpdateUI(Dundas.Charting.WinControl.UpdateUIPart.State);
                        this.DoUpdateUI(Dundas.Charting.WinControl.UpdateUIPart.Text);
                        break;
				}
				// The result is true for every part, including parts the switch does not handle.
				result = true;
			}
			finally
			{
				base.GetCommand().isUpdatingUI = wasUpdating;
			}
			return result;
		}
		private void OnButtonClick(object sender, EventArgs e)
		{
			string parameter = this.commandItem.Parameters;
			Dundas.Charting.WinControl.Command commandUI = base.GetCommand();
			commandUI.Execute(null, parameter);
			if (this.GetButtonControl() != null)
			{
				// After Execute, the enabled state is read again with the same parameter.
				this.GetButtonControl().Enabled = commandUI.IsEnabled(null, parameter);
			}
		}
		private void OnButtonDropDown(object sender, EventArgs e)
		{
			// The point (0, Height) is the button's bottom-left corner, for example (0, 24) for a
			// 24-pixel-high button. It is passed to Popup with the button control.
			Point screenPos = new Point(0, this.GetButtonControl().Size.Height);
			// The owner's hit-test result is cleared before the popup opens.
			this.Owner.hitTestResult = null;
			base.GetCommand().Popup(this.GetButtonControl(), screenPos);
			if (this.GetButtonControl() != null)
			{
                // Once Popup returns, the button is drawn unpushed again.
                this.GetButtonControl().SetPushed(false);
			}
		}
	}
}
