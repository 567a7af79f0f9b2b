/*
 * Keeps one static table of chart command objects, filled once by the static constructor and
 * indexed by each command type's numeric value minus 1000, so a lookup is a single list access.
 * GetCommand and GetAllCommands read that table, and nothing outside the static constructor adds
 * to it. The class also holds a fixed, ordered list of command types and a helper that tests a
 * code access permission by asserting it and then demanding it. CommandBinding pairs a command
 * with a parameter string so it can be run later from an event.
 */
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using Dundas.Charting.WinControl;

namespace ChartCommands {
	class CommandRegistry {
		static CommandRegistry() {
			// Holds 26 entries in a fixed order, including group, separator and spacer entries; it
			// is set before the table is built and is not derived from it.
			CommandTypes=new ChartCommandType[26]{ChartCommandType.LoadGroup,ChartCommandType.SaveGroup,ChartCommandType.Copy,ChartCommandType.Paste,ChartCommandType.Print,ChartCommandType.PrintPreview,ChartCommandType.Toggle3DGroup,ChartCommandType.Rotate3DGroup,ChartCommandType.Modify3DPerspectiveGroup,ChartCommandType.Modify3DPointDepthGroup,ChartCommandType.Modify3DPointGapGroup,ChartCommandType.ToggleLegend,ChartCommandType.SelectChartGroup,ChartCommandType.SelectPaletteGroup,ChartCommandType.AddAnnotationGroup,ChartCommandType.Delete,ChartCommandType.Properties,ChartCommandType.BringToFront,ChartCommandType.SendToBack,ChartCommandType.ToggleMajorGridLines,ChartCommandType.ToggleMinorGridLines,ChartCommandType.ToggleInterlacedAxes,ChartCommandType.ToggleReverseAxes,ChartCommandType.FinancialIndicatorsGroup,ChartCommandType.Separator,ChartCommandType.Spacer};
			// The table must exist before RegisterCommands runs, because Register writes straight
			// into it.
			commands=new ArrayList();
			RegisterCommands();
		}

		internal static ChartCommand GetCommand(ChartCommandType commandType) {
			// Type values start the table at 1000, so a value of 1005 reads slot 5; a slot past
			// the end or one left null falls through to the ArgumentException, which carries the
			// type's name.
			int index=(int)commandType-1000;
			if(index<commands.Count&&commands[index]!=null) {
				return((ChartCommand)(commands[index]));
			}
			throw new ArgumentException(ChartUI.FormatText(StringDecoder.a("ᒷᓘᓝᒼᓞᓙᓙᓘᓛᓝᓎᓍᒬᓘᓖᓖᓊᓗᓍ"),new object[]{commandType.ToString()}));
		}

		/// <summary>
		/// Skips the null padding slots, so the array holds only real commands in ascending type
		/// order.
		/// </summary>
		internal static ChartCommand[] GetAllCommands() {
			ArrayList result=new ArrayList();
			foreach(ChartCommand command in commands) {
				if(command!=null) {
					result.Add(command);
				}
			}
			return((ChartCommand[])(result.ToArray(typeof(ChartCommand))));
		}

		private static void Register(ChartCommand command) {
			int index=(int)command.GetCommandType()-1000;
			// Pads with nulls until the slot exists: with 3 entries and index 5 the loop runs for
			// i = 2, 3 and 4, giving 6 entries before slot 5 is set. Registering a type twice
			// keeps only the later command.
			if(commands.Count-1<index) {
				for(int i=commands.Count-1;i<index;i++) {
					commands.Add(null);
				}
			}
			commands[index]=command;
		}

		private static void RegisterCommands() {
			Register(new CopyCommand());
			Register(new PasteCommand());
			Register(new DeleteCommand());
			Register(new PropertiesCommand());
			Register(new LoadCommand(ChartCommandType.LoadGroup));
			Register(new LoadCommand(ChartCommandType.LoadAll));
			Register(new LoadCommand(ChartCommandType.LoadAppearance));
			Register(new LoadCommand(ChartCommandType.ResetAppearance));
			Register(new SaveCommand(ChartCommandType.SaveGroup));
			Register(new SaveCommand(ChartCommandType.SaveImage));
			Register(new SaveCommand(ChartCommandType.SaveAppearance));
			Register(new SaveCommand(ChartCommandType.SaveAll));
			Register(new SpacerCommand());
			Register(new PrintCommand());
			Register(new PrintPreviewCommand());
			Register(new Toggle3DCommand(ChartCommandType.Toggle3DGroup));
			Register(new Toggle3DCommand(ChartCommandType.Toggle3D));
			Register(new Toggle3DCommand(ChartCommandType.Toggle3DClustered));
			Register(new Toggle3DCommand(ChartCommandType.Toggle3DRightAngle));
			Register(new ResetCommand());
			Register(new ThreeDRotationCommand(ChartCommandType.Rotate3DGroup));
			Register(new ThreeDRotationCommand(ChartCommandType.RotateUp));
			Register(new ThreeDRotationCommand(ChartCommandType.RotateDown));
			Register(new ThreeDRotationCommand(ChartCommandType.RotateLeft));
			Register(new ThreeDRotationCommand(ChartCommandType.RotateRight));
			Register(new ThreeDRotationCommand(ChartCommandType.Modify3DPerspectiveGroup));
			Register(new ThreeDRotationCommand(ChartCommandType.Modify3DPerspectiveDec));
			Register(new ThreeDRotationCommand(ChartCommandType.Modify3DPerspectiveInc));
			Register(new ThreeDRotationCommand(ChartCommandType.Modify3DPointDepthGroup));
			Register(new ThreeDRotationCommand(ChartCommandType.Modify3DPointDepthDec));
			Register(new ThreeDRotationCommand(ChartCommandType.Modify3DPointDepthInc));
			Register(new ThreeDRotationCommand(ChartCommandType.Modify3DPointGapGroup));
			Register(new ThreeDRotationCommand(ChartCommandType.Modify3DPointGapDec));
			Register(new ThreeDRotationCommand(ChartCommandType.Modify3DPointGapInc));
			Register(new ToggleLegendCommand());
			Register(new ZOrderCommand(ChartCommandType.BringToFront));
			Register(new ZOrderCommand(ChartCommandType.SendToBack));
			Register(new ToggleGridCommand(ChartCommandType.ToggleMajorGridLines));
			Register(new ToggleGridCommand(ChartCommandType.ToggleMinorGridLines));
			Register(new ToggleGridCommand(ChartCommandType.ToggleInterlacedAxes));
			Register(new ToggleGridCommand(ChartCommandType.ToggleReverseAxes));
			Register(new SelectChartTypeCommand(ChartCommandType.SelectChartGroup));
			// Registers a command for every enum member whose name starts with a fixed prefix,
			// except the member named exactly that prefix, so new members with that prefix need no
			// edit here.
			string[] names=System.Enum.GetNames(typeof(ChartCommandType));
			foreach(string name in names) {
				if(name.StartsWith(StringDecoder.a("ᒼᓎᓕᓎᓌᓝᒬᓑᓊᓛᓝ"))&&name.CompareTo(StringDecoder.a("ᒼᓎᓕᓎᓌᓝᒬᓑᓊᓛᓝ"))!=0) {
					Register(new SelectChartTypeCommand((ChartCommandType)System.Enum.Parse(typeof(ChartCommandType),name)));
				}
			}
			Register(new SelectPaletteCommand(ChartCommandType.SelectPaletteGroup));
			names=System.Enum.GetNames(typeof(ChartCommandType));
			foreach(string name in names) {
				// Same pattern for palette commands, again leaving out the member equal to the
				// prefix.
				if(name.StartsWith(StringDecoder.a("ᒼᓎᓕᓎᓌᓝᒹᓊᓕᓎᓝᓝᓎ"))&&name.CompareTo(StringDecoder.a("ᒼᓎᓕᓎᓌᓝᒹᓊᓕᓎᓝᓝᓎ"))!=0) {
					Register(new SelectPaletteCommand((ChartCommandType)System.Enum.Parse(typeof(ChartCommandType),name)));
				}
			}
			names=System.Enum.GetNames(typeof(ChartCommandType));
			foreach(string name in names) {
				// Members ending with either of two fixed suffixes get an IndicatorCommand; a
				// later Register of the same type would overwrite it.
				if(name.EndsWith(StringDecoder.a("ᒪᓗᓗᓘᓝᓊᓝᓒᓘᓗ"))||name.EndsWith(StringDecoder.a("ᒪᓗᓗᓘᓝᓊᓝᓒᓘᓗᒰᓛᓘᓞᓙ"))) {
					Register(new IndicatorCommand((ChartCommandType)System.Enum.Parse(typeof(ChartCommandType),name)));
				}
			}
			Register(new FinancialIndicatorCommand(ChartCommandType.FinancialIndicatorsGroup));
			Register(new FinancialIndicatorCommand(ChartCommandType.MovingAverage));
			Register(new FinancialIndicatorCommand(ChartCommandType.ExponentialMovingAverage));
			Register(new FinancialIndicatorCommand(ChartCommandType.TriangularMovingAverage));
			Register(new FinancialIndicatorCommand(ChartCommandType.WeightedMovingAverage));
			Register(new FinancialIndicatorCommand(ChartCommandType.Forecasting));
			Register(new FinancialIndicatorCommand(ChartCommandType.TypicalPrice));
			Register(new FinancialIndicatorCommand(ChartCommandType.MedianPrice));
			Register(new FinancialIndicatorCommand(ChartCommandType.WeightedClose));
			Register(new FinancialIndicatorCommand(ChartCommandType.Envelopes));
			Register(new FinancialIndicatorCommand(ChartCommandType.BollingerBands));
			Register(new SeparatorCommand());
		}

		/// <summary>
		/// Returns true if the demand succeeds and false if it throws. A failed assert is
		/// swallowed, so the demand is then checked against every caller, and the finally block
		/// reverts only an assert that took effect.
		/// </summary>
		internal static bool TryAssertPermission(CodeAccessPermission permission) {
			bool pop=false;
			try {
				try {
					permission.Assert();
					pop=true;
				}catch{}
				DemandPermission(permission);
				return(true);
			}catch{
				return(false);
			}finally {
				if(pop) {
					CodeAccessPermission.RevertAssert();
				}
			}
		}

		/// <summary>
		/// Being a separate method puts the demand one frame below TryAssertPermission, so its
		/// stack walk passes that frame's assert.
		/// </summary>
		private static void DemandPermission(CodeAccessPermission permission) {
			permission.Demand();
		}
		internal static ChartCommandType[] CommandTypes;
		/// <summary>
		/// Slot i holds the command whose type value is 1000 + i, or null where none was
		/// registered.
		/// </summary>
		private static ArrayList commands;

	}
	/// <summary>
	/// Run passes the event sender as the command's first argument and the stored string as its
	/// parameters.
	/// </summary>
	class CommandBinding {
		internal CommandBinding(Command command,string parameters) {
			TargetCommand=command;
			CommandParameters=parameters;
		}

		internal void Run(object sender) {
			TargetCommand.Execute(sender,CommandParameters);
		}
		internal Command TargetCommand=null;
		internal string CommandParameters=string.Empty;

	}
}
