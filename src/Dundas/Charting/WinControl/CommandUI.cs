/*
 * Links a Windows Forms component (a Control, ToolBarButton or MenuItem) to a chart command that
 * it looks up by name on its owning ChartUI. Attach hooks the component's click and popup events
 * and adds this object to the command's UI list. UpdateUI copies the command's text, tooltip,
 * image, shortcut and enabled, visible and toggled state onto the component, and Detach reverses
 * the wiring and clears the owner. A subclass can take over attaching, detaching or any single
 * update part by returning true from DoAttach, DoDetach or DoUpdateUI. The nested converter turns
 * an instance into a five-field string or an InstanceDescriptor and back, for property grids and
 * designer code.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ChartCommands;

namespace Dundas.Charting.WinControl {
	[TypeConverter(typeof(CommandUI.CommandUITypeConverter))]
	public class CommandUI {
		public CommandUI() {
		}
		/// <summary>
		/// The parameter order (name, image, tooltip, text, parameters) is the one the converter
		/// uses both for parsing and for the InstanceDescriptor.
		/// </summary>
		public CommandUI(string commandName,bool enableImage,bool enableTooltip,bool enableText,string parameters) {
			this.commandName=commandName;
			this.enableImage=enableImage;
			this.enableTooltip=enableTooltip;
			this.enableText=enableText;
			this.parameters=parameters;
		}
		
		/// <summary>
		/// Constructor for the command UI object used in the backup chart
		/// </summary>
		internal CommandUI(ChartUI backupChartUI) {
			// Sets only BackupChart; the object stays detached until Attach supplies an owner.
			BackupChart=backupChartUI;
		}

		/// <summary>
		/// Copying the command's name keeps GetCommand's name check from discarding this cached
		/// command. Each UI branch tests HostComponent's type, so a detached object changes no
		/// component here.
		/// </summary>
		internal void BindCommand(Command command) {
			boundCommand=command;
			commandName=command.Name;
			UpdateUI(UpdateUIPart.Complete);
		}

		internal void UpdateUIIfNeeded() {
			// A flag change made in design mode, or while detached, is not pushed to the
			// component; it takes effect at the next full update.
			if(IsAttached()&&!OwnerChart.Chart.IsDesignMode()) {
				UpdateUI(UpdateUIPart.Complete);
			}
		}

		/// <summary>
		/// Does nothing if already attached. Owner and host are set before GetCommand because the
		/// lookup goes through OwnerChart.commands; an unknown name rolls both back before
		/// throwing.
		/// </summary>
		internal void Attach(ChartUI owner,Component uiObject) {
			if(!IsAttached()) {
				OwnerChart=owner;
				HostComponent=uiObject;
				if(GetCommand()==null) {
					OwnerChart=null;
					HostComponent=null;
					throw new ArgumentException(StringDecoder.a("ᒬᓊᓗᓗᓘᓝᒉᓏᓒᓗᓍᒉᓌᓘᓖᓖᓊᓗᓍᒉ")+commandName);
				}
				// A true result from DoAttach means the subclass did its own event wiring, and the
				// default hooks below are skipped.
				if(!DoAttach()) {
					if(HostComponent is Control) {
						((Control)(HostComponent)).Click+=new EventHandler(OnClick);
					} else if(HostComponent is ToolBarButton) {
						// Toolbar events belong to the parent ToolBar, so a button not yet placed
						// on a toolbar gets no handlers; every CommandUI on the same toolbar
						// subscribes, and the handlers filter on e.Button.
						ToolBar toolBar=((ToolBarButton)(HostComponent)).Parent;
						if(toolBar!=null) {
							((ToolBarButton)(HostComponent)).Parent.ButtonClick+=new ToolBarButtonClickEventHandler(OnToolBarButtonClick);
							((ToolBarButton)(HostComponent)).Parent.ButtonDropDown+=new ToolBarButtonClickEventHandler(ShowToolBarDropDown);
						}
					} else if(HostComponent is MenuItem) {
						((MenuItem)(HostComponent)).Click+=new EventHandler(OnClick);
						// The popup handler goes on the parent menu so that this item's submenu is
						// rebuilt each time the parent opens.
						if(((MenuItem)(HostComponent)).Parent!=null) {
							if(((MenuItem)(HostComponent)).Parent is ContextMenu) {
								((ContextMenu)(((MenuItem)(HostComponent)).Parent)).Popup+=new EventHandler(OnPopup);
							}else if(((MenuItem)(HostComponent)).Parent is MenuItem) {
								((MenuItem)(((MenuItem)(HostComponent)).Parent)).Popup+=new EventHandler(OnPopup);
							}
						}
					}
				}
				// Contains relies on the overridden Equals, so an equal CommandUI already in the
				// list blocks a second entry; the first refresh happens only when this object is
				// newly added outside design mode.
				if(!GetCommand().GetCommandUIs().Contains(this)) {
					GetCommand().GetCommandUIs().Add(this);
					if(!OwnerChart.Chart.IsDesignMode()) {
						UpdateUI(UpdateUIPart.Complete);
					}
				}
			}
		}

		protected virtual bool DoAttach() {
			return(false);
		}

		internal void Detach() {
			if(IsAttached()) {
				// Runs before the owner is cleared, because GetCommand needs OwnerChart to resolve
				// the command.
				if(GetCommand()!=null&&GetCommand().GetCommandUIs().Contains(this)) {
					GetCommand().GetCommandUIs().Remove(this);
				}

				// Removing a new delegate instance works because delegates compare equal by target
				// and method.
				if(!DoDetach()) {
					if(HostComponent is Control) {
						((Control)(HostComponent)).Click-=new EventHandler(OnClick);
					} else if(HostComponent is ToolBarButton) {
						if(((ToolBarButton)(HostComponent)).Parent!=null) {
							((ToolBarButton)(HostComponent)).Parent.ButtonClick-=new ToolBarButtonClickEventHandler(OnToolBarButtonClick);
							((ToolBarButton)(HostComponent)).Parent.ButtonDropDown-=new ToolBarButtonClickEventHandler(ShowToolBarDropDown);
						}
					} else if(HostComponent is MenuItem) {
						((MenuItem)(HostComponent)).Click-=new EventHandler(OnClick);
						if(((MenuItem)(HostComponent)).Parent!=null) {
							if(((MenuItem)(HostComponent)).Parent is ContextMenu) {
								((ContextMenu)(((MenuItem)(HostComponent)).Parent)).Popup-=new EventHandler(OnPopup);
							}else if(((MenuItem)(HostComponent)).Parent is MenuItem) {
								((MenuItem)(((MenuItem)(HostComponent)).Parent)).Popup-=new EventHandler(OnPopup);
							}
						}
					}
				}
				// Clearing OwnerChart is what marks the object as detached for IsAttached.
				OwnerChart=null;
				HostComponent=null;
			}
		}

		protected virtual bool DoDetach() {
			return(false);
		}

		/// <summary>
		/// Each part runs when it is requested or when Complete is passed. Text, tooltip and image
		/// are written only while their flags are on, so turning a flag off leaves the last written
		/// value on the component; shortcut and state are not gated.
		/// </summary>
		internal void UpdateUI(UpdateUIPart part) {
			if(part==UpdateUIPart.Text||part==UpdateUIPart.Complete) {
				if(enableText&&!DoUpdateUI(UpdateUIPart.Text)) {
					if(HostComponent is Control) {
						((Control)(HostComponent)).Text=GetCommand().Text;
					}
					if(HostComponent is ToolBarButton) {
						((ToolBarButton)(HostComponent)).Text=GetCommand().Text;
					}
					if(HostComponent is MenuItem) {
						((MenuItem)(HostComponent)).Text=GetCommand().Text;
					}
				}
			}
			if(part == UpdateUIPart.Description || part == UpdateUIPart.Complete) {
				if(enableTooltip && !DoUpdateUI(UpdateUIPart.Description)) {
					if(HostComponent is Control) {
						// Controls share the owner's ToolTip, so OwnerChart must be set here; menu
						// items get no tooltip.
						OwnerChart.toolTip.SetToolTip((Control)(HostComponent),GetCommand().Description);
					}
					if(HostComponent is ToolBarButton) {
						((ToolBarButton)(HostComponent)).ToolTipText=GetCommand().Description;
					}
				}
			}
			if(part == UpdateUIPart.Image || part == UpdateUIPart.Complete) {
				if(enableImage&&!DoUpdateUI(UpdateUIPart.Image)) {
					// Nothing is written when the command has no image; among plain controls only
					// a Button takes one.
					if(GetCommand().Image != null){
						if(HostComponent is Button) {
							((Button)(HostComponent)).Image=GetCommand().GetImage();
						}
						if(HostComponent is ToolBarButton) {
							// The toolbar gets an ImageList on first use; when the toolbar has a
							// container the list is added to it.
							if(((ToolBarButton)(HostComponent)).Parent.ImageList == null) {
								if(((ToolBarButton)(HostComponent)).Parent.Container!=null) {
									((ToolBarButton)(HostComponent)).Parent.ImageList=new ImageList(((ToolBarButton)(HostComponent)).Parent.Container);
								}else{
									((ToolBarButton)(HostComponent)).Parent.ImageList=new ImageList();
								}
							}
							// imageIndex remembers the slot: the first update adds the image with
							// magenta as transparent, and later updates overwrite that same slot
							// so the list does not grow.
							if(imageIndex==-1) {
								imageIndex=((ToolBarButton)(HostComponent)).Parent.ImageList.Images.Add(GetCommand().GetImage(),Color.Magenta);
							}else{
								((ToolBarButton)(HostComponent)).Parent.ImageList.Images[imageIndex]=GetCommand().GetImage();
							}
							((ToolBarButton)(HostComponent)).ImageIndex=imageIndex;
						}
					}
				}
			}
			if(part == UpdateUIPart.Shortcut || part == UpdateUIPart.Complete) {
				// Only menu items take a shortcut; ShowShortcut is turned on for a real shortcut
				// and never turned off here.
				if(!DoUpdateUI(UpdateUIPart.Shortcut)) {
					if(HostComponent is MenuItem) {
						MenuItem mi=(MenuItem)(HostComponent);
						mi.Shortcut=GetCommand().Shortcut;
						if(mi.Shortcut!=System.Windows.Forms.Shortcut.None) {
							mi.ShowShortcut=true;
						}
					}
				}
			}
			if(part == UpdateUIPart.State || part == UpdateUIPart.Complete) {
				if(!DoUpdateUI(UpdateUIPart.State)) {
					// Evaluated once with a null context and the current Parameters; Visible is
					// written only when it differs, and the toggled state maps to Pushed on
					// toolbar buttons and Checked on menu items.
					bool enabled=GetCommand().IsEnabled(null,Parameters);
					if(HostComponent is Control) {
						((Control)(HostComponent)).Enabled=enabled;
						if(((Control)(HostComponent)).Visible!=GetCommand().Visible) {
							((Control)(HostComponent)).Visible=GetCommand().Visible;
						}
					}else if(HostComponent is ToolBarButton) {
						((ToolBarButton)(HostComponent)).Enabled=enabled;
						if(((ToolBarButton)(HostComponent)).Visible!=GetCommand().Visible) {
							((ToolBarButton)(HostComponent)).Visible=GetCommand().Visible;
						}
						((ToolBarButton)(HostComponent)).Pushed=GetCommand().IsToggled(null,Parameters);
					}else if(HostComponent is MenuItem) {
						((MenuItem)(HostComponent)).Enabled=enabled;
						if(((MenuItem)(HostComponent)).Visible!=GetCommand().Visible) {
							((MenuItem)(HostComponent)).Visible=GetCommand().Visible;
						}
						((MenuItem)(HostComponent)).Checked=GetCommand().IsToggled(null,Parameters);
					}
				}
			}
		}

		protected virtual bool DoUpdateUI(UpdateUIPart part) {
			return(false);
		}

		private void OnClick(object sender,EventArgs e) {
			// A container command opens its list under a Control at (0, control height), its
			// lower-left corner, after the owner's hit-test result is cleared; a menu item
			// executes instead, and any other sender does nothing.
			if(GetCommand().GetInterfaceInfo().GetInterfaceType()==CommandInterfaceType.Container) {
				if(sender is Control) {
					Control theSender=(Control)(sender);
					OwnerChart.hitTestResult=null;
					GetCommand().Popup(theSender,new Point(0,theSender.Size.Height));
					return;
				}
				if(sender is MenuItem) {
					GetCommand().Execute(OwnerChart.GetHitTestResult(),Parameters);
				}
			}else{
				GetCommand().Execute(OwnerChart.GetHitTestResult(),Parameters);
			}
		}

		/// <summary>
		/// To Update menu if context menu or menu item.
		/// </summary>
		private void OnPopup(object sender,EventArgs e) {
			// The submenu is cleared and rebuilt only when the command has subcommands; otherwise
			// its items are left as they are.
			if(GetCommand().SubCommands.Count > 0) {
				MenuItem mi=(MenuItem)(Component);
				mi.MenuItems.Clear();
				GetCommand().AddSubMenuItems(mi,null);
			}
		}

		private void OnToolBarButtonClick(object sender,ToolBarButtonClickEventArgs e) {
			// The toolbar raises ButtonClick for every button, so only clicks on this object's
			// button are handled.
			if(e.Button==HostComponent) {
				if(GetCommand().GetInterfaceInfo().GetInterfaceType()==CommandInterfaceType.Container) {
					ShowToolBarDropDown(sender,new ToolBarButtonClickEventArgs(e.Button));
				}else{
					GetCommand().Execute(OwnerChart.GetHitTestResult(),Parameters);
				}
			}
		}

		/// <summary>
		/// The popup point starts at the toolbar's Location, moves down by the first button's
		/// height, then right by the widths of all earlier buttons, less 1. Buttons 23 and 23 wide
		/// before the clicked third one give Location.X + 45.
		/// </summary>
		internal void ShowToolBarDropDown(object sender,ToolBarButtonClickEventArgs e) {
			if(e.Button==HostComponent) {
				ToolBar toolBar=e.Button.Parent;
				Point offset=toolBar.Location;
				offset.Offset(0,toolBar.Buttons[0].Rectangle.Height);
				for(int i=0;i<toolBar.Buttons.IndexOf(e.Button);i++) {
					offset.Offset(toolBar.Buttons[i].Rectangle.Width,0);
				}
				offset.Offset(-1,0);
				OwnerChart.hitTestResult=null;

				GetCommand().Popup(toolBar,offset);
			}
		}
		/// <summary>
		/// Gets Component linked with the command.
		/// </summary>
		[BrowsableAttribute(false)]
		public Component Component {
			get {
				return(HostComponent);
			}
		}
		/// <summary>
		/// Chart which this CommandUI belongs to
		/// </summary>
		protected ChartUI Owner {
			get {
				return(OwnerChart);
			}
		}
		/// <summary>
		/// The cache is looked up again when it is empty or its name no longer matches; Attach
		/// treats a null result as an unknown name.
		/// </summary>
		internal Command GetCommand() {
			if(boundCommand==null||boundCommand.Name!=commandName) {
				boundCommand=OwnerChart.commands.FindCommand(commandName);
			}
			return(boundCommand);
		}
		/// <summary>
		/// Determines weather UI component is attached or not
		/// </summary>
		/// <returns>true if attached else false</returns>
		internal bool IsAttached() {
			return(OwnerChart!=null);
		}
		/// <summary>
		/// Determines the Commnand in order to link this component with it.
		/// </summary>
		[DescriptionAttribute("Determines the Commnand in order to link this component with it.")]
		[DefaultValueAttribute("")]
		[EditorAttribute(typeof(CommandNameEditor),typeof(UITypeEditor))]
		public string CommandName {
			get {
				return(commandName);
			}
			// Owner and component are read before Detach clears them. Reattaching happens only
			// when the owner was set and isReady; an unknown name then throws and leaves the
			// object detached but holding the new name.
			set {
				ChartUI owner=Owner;
				Component component=Component;
				Detach();
				commandName=value;
				boundCommand=null;
				if(owner!=null&&owner.isReady) {
					Attach(owner,component);
				}
			}
		}
		/// <summary>
		/// Determines whether or not to show command icon in the control automaticaly
		/// </summary>
		[DefaultValueAttribute(true)]
		[DescriptionAttribute("Determines whether or not to show command icon in the control automaticaly")]
		public bool EnableImage {
			get {
				return(enableImage);
			}
			set {
				// Same pattern for the three Enable flags: store the value, then refresh if
				// attached.
				enableImage=value;
				UpdateUIIfNeeded();
			}
		}
		/// <summary>
		/// Determines whether or not to show command text in the control automaticaly
		/// </summary>
		[DefaultValueAttribute(true)]
		[DescriptionAttribute("Determines whether or not to show command text in the control automaticaly")]
		public bool EnableText {
			get {
				return(enableText);
			}
			set {
				enableText=value;
				UpdateUIIfNeeded();
			}
		}
		/// <summary>
		/// Determines whether or not to tooltip text in control automaticaly
		/// </summary>
		[DefaultValueAttribute(true)]
		[DescriptionAttribute("Determines whether or not to tooltip text in control automaticaly")]
		public bool EnableTooltip {
			get {
				return(enableTooltip);
			}
			set {
				enableTooltip=value;
				UpdateUIIfNeeded();
			}
		}
		/// <summary>
		/// parameter which is passed to command to execute
		/// </summary>
		[DefaultValueAttribute("")]
		[DescriptionAttribute("parameter which is passed to command to execute")]
		public string Parameters {
			get {
				return(parameters);
			}
			set {
				// No refresh follows; the new value is used at the next UpdateUI or click.
				parameters=value;
			}
		}
		/// <summary>
		/// Overridden operator =
		/// </summary>
		/// <param name="obj">CommandUI</param>
		/// <returns>true if objects are the same</returns>
		public override bool Equals(object obj){
			// Compares name, the three flags, the component reference and the parameters but not
			// the owner; ArrayList.Contains and Remove in Attach and Detach rely on it.
			if (!(obj is CommandUI)){
				return false;
			}
			CommandUI tempCommandUI = (CommandUI)obj;
			if (tempCommandUI.CommandName != this.commandName){
				return false;
			}
			if (tempCommandUI.EnableImage != this.EnableImage){
				return false;
			}
			if (tempCommandUI.EnableText != this.EnableText){
				return false;
			}
			if (tempCommandUI.EnableTooltip != this.EnableTooltip){
				return false;
			}
			if ((tempCommandUI.Component!=this.Component)){
				return false;
			}
			if (tempCommandUI.Parameters != this.parameters){
				return false;
			}
			return true;
		}
		/// <summary>
		/// Calculates hash code.
		/// </summary>
		/// <returns>hash code</returns>
		public override int GetHashCode(){
			return base.GetHashCode ();
		}
		string commandName=string.Empty;
		bool enableImage=true;
		bool enableTooltip=true;
		bool enableText=true;
		string parameters=string.Empty;
		/// <summary>
		/// -1 until the first image is added to the toolbar's ImageList.
		/// </summary>
		int imageIndex=-1;
		/// <summary>
		/// Cache that GetCommand refreshes whenever its name stops matching commandName.
		/// </summary>
		Command boundCommand=null;
		internal Component HostComponent=null;
		internal ChartUI OwnerChart=null;
		internal ChartUI BackupChart=null;
		internal class CommandUITypeConverter:TypeConverter {
			public CommandUITypeConverter() {
			}
			
			public override bool CanConvertFrom(ITypeDescriptorContext context,Type sourceType) {
				if(sourceType==typeof(string)) {
					return(true);
				}
				return(base.CanConvertFrom(context,sourceType));
			}

			public override bool CanConvertTo(ITypeDescriptorContext context,Type destinationType) {
				if(destinationType==typeof(InstanceDescriptor)) {
					return(true);
				}
				return(base.CanConvertTo(context,destinationType));
			}
			
			/// <summary>
			/// Empty text gives null. Otherwise the text is split on the first character of the
			/// culture's list separator and exactly five parts are needed: "Copy, True, True,
			/// False, " with ',' gives name Copy, image and tooltip on, text off, empty parameters.
			/// Parameters containing the separator make more than five parts and throw, and
			/// bool.Parse rejects non-boolean fields.
			/// </summary>
			public override object ConvertFrom(ITypeDescriptorContext context,CultureInfo culture,object value) {
				if(value is string) {
					string text=((string)(value)).Trim();
					
					if(text.Length == 0) {
						return(null);
					}
					
					// Convert to array of strings
					if(culture == null) {
						culture=CultureInfo.CurrentCulture;
					}
					char sep=culture.TextInfo.ListSeparator[0];
					char[] sepChar=new char[]{sep};
					string[] values=text.Split(sepChar);
					
					// Convert back to values
					if(values.Length==5) {
						CommandUI res=new CommandUI(values[0].Trim(),bool.Parse(values[1].Trim()),bool.Parse(values[2].Trim()),bool.Parse(values[3].Trim()),values[4].Trim());
						return(res);
					}
					
					throw new ArgumentException(StringDecoder.a("ᒬᓊᓗᓗᓘᓝᒉᓌᓘᓗᓟᓎᓛᓝᒉᒬᓘᓖᓖᓊᓗᓍᒹᓊᓛᓊᓖᓜᒉᓏᓛᓘᓖᒉ") + text);
				}
				
				return(base.ConvertFrom(context,culture,value));
			}

			public override object ConvertTo(ITypeDescriptorContext context,CultureInfo culture,object value,Type destinationType) {
				// A null target type throws before any conversion is tried.
				if(destinationType==null) {
					throw new ArgumentNullException(StringDecoder.a("ᓍᓎᓜᓝᓒᓗᓊᓝᓒᓘᓗᒽᓢᓙᓎ"));
				}
				
				if(destinationType==typeof(string)) {
					if (value is CommandUI){
						CommandUI cmdUI = (CommandUI)value;
						
						if(culture==null) {
							culture=CultureInfo.CurrentCulture;
						}
						// The culture's list separator followed by a fixed string is passed, with
						// the five values in constructor order, to a fixed format string.
						string sep=culture.TextInfo.ListSeparator + StringDecoder.a("ᒉ");
						
						return(string.Format(StringDecoder.a("ᓤᒚᓦᓤᒙᓦᓤᒛᓦᓤᒙᓦᓤᒜᓦᓤᒙᓦᓤᒝᓦᓤᒙᓦᓤᒞᓦ"),
							sep,cmdUI.CommandName,cmdUI.EnableImage,cmdUI.EnableTooltip,
							cmdUI.EnableText,cmdUI.Parameters));
					}
				}else if(destinationType==typeof(InstanceDescriptor)) {
					if (value is CommandUI){
						CommandUI cmdUI = (CommandUI)value;

						// Get constructor
						Type[] constructorArray={typeof(string),typeof(bool),typeof(bool),
											  typeof(bool),typeof(string)};
						// Reflection finds the public five-argument constructor so designer code
						// can emit a constructor call; if it is not found, the base converter
						// handles the request.
						ConstructorInfo construct=typeof(CommandUI).GetConstructor(constructorArray);
						
						if(construct!=null) {
							object[] parameterArray={cmdUI.CommandName,cmdUI.EnableImage,
													cmdUI.EnableTooltip,cmdUI.EnableText,
													cmdUI.Parameters};
							return(new InstanceDescriptor(construct,parameterArray));
						}
					}
				}
				
				return(base.ConvertTo(context,culture,value,destinationType));
			}
			
			/// <summary>
			/// Each value is read from the dictionary by property name, and a missing boolean entry
			/// makes its unboxing cast throw.
			/// </summary>
			public override object CreateInstance(ITypeDescriptorContext context,IDictionary propertyValues) {
				string cmdName=(string)propertyValues[StringDecoder.a("ᒬᓘᓖᓖᓊᓗᓍᒷᓊᓖᓎ")];
				bool enableImage=(bool)propertyValues[StringDecoder.a("ᒮᓗᓊᓋᓕᓎᒲᓖᓊᓐᓎ")];
				bool enableTooltip=(bool)propertyValues[StringDecoder.a("ᒮᓗᓊᓋᓕᓎᒽᓘᓘᓕᓝᓒᓙ")];
				bool enableText=(bool)propertyValues[StringDecoder.a("ᒮᓗᓊᓋᓕᓎᒽᓎᓡᓝ")];
				string param=(string)propertyValues[StringDecoder.a("ᒹᓊᓛᓊᓖᓎᓝᓎᓛᓜ")];
				return(new CommandUI(cmdName,enableImage,enableTooltip,enableText,param));
			}
			
			public override bool GetCreateInstanceSupported(ITypeDescriptorContext context) {
				return(true);
			}
			
			public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context,object value,Attribute[] attributes) {				
				// The attribute filter decides which properties appear; Sort puts the five named
				// ones first in the given order, and any others follow alphabetically.
				PropertyDescriptorCollection props=TypeDescriptor.GetProperties(typeof(CommandUI),attributes);
				
				// Sort by name after optioinally filtering
				string[] propNames={StringDecoder.a("ᒬᓘᓖᓖᓊᓗᓍᒷᓊᓖᓎ"),StringDecoder.a("ᒮᓗᓊᓋᓕᓎᒲᓖᓊᓐᓎ"),StringDecoder.a("ᒮᓗᓊᓋᓕᓎᒽᓘᓘᓕᓝᓒᓙ"),StringDecoder.a("ᒮᓗᓊᓋᓕᓎᒽᓎᓡᓝ"),StringDecoder.a("ᒹᓊᓛᓊᓖᓎᓝᓎᓛᓜ")};
				return(props.Sort(propNames));
			}
			
			public override bool GetPropertiesSupported(ITypeDescriptorContext context) {
				return(true);
			}
		}
	}
}
