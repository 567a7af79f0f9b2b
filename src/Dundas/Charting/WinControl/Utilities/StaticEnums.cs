/*
 * Declares two drawing-style choices, one for circular areas and one for polar charts, and a large
 * table that maps property names to fixed integer codes. The two style enums set no values, so
 * their first member is zero and each later one counts up by one. Every SerializableProperties
 * member has an explicit value, and the values are neither sequential nor all positive. Because
 * each code is written out, moving or inserting members changes no existing code. Editing a number
 * does change the code that a name converts to and the name that a number converts back to.
 */
namespace Dundas.Charting.WinControl.Utilities
{
	using System;
	using System.Drawing;
	using System.Drawing.Design;
	using System.ComponentModel;

	/// <summary>
	/// CircularAreaDrawingStyle enumeration.
	/// </summary>
	public enum CircularAreaDrawingStyle
	{
		/// <summary>
		/// Polygon.
		/// </summary>
		Polygon,
		/// <summary>
		/// Circle.
		/// </summary>
		Circle
	}

	/// <summary>
	/// PolarDrawingStyle enumeration.
	/// </summary>
	internal enum PolarDrawingStyle
	{
		/// <summary>
		/// Line.
		/// </summary>
		Line,
		/// <summary>
		/// Marker.
		/// </summary>
		Marker
	}

	/// <summary>
	/// SerializableProperties.
	/// </summary>
	internal enum SerializableProperties 
	{
		/// <summary>
		/// Every code here lies between -32713 and 32137, inside the Int16 range, though the
		/// underlying type is the default int. An int cast to this enum succeeds even when it
		/// matches no listed code, but such a value has no name, so Enum.ToString returns its
		/// digits.
		/// </summary>
		UserEnabled = 29905,
		/// <summary>
		/// Negative codes are ordinary members. A cast from a signed 16-bit value keeps its sign,
		/// so -1250 still maps back to AlignOrientation.
		/// </summary>
		AlignOrientation = -1250,
		WallWidth = -43,
		CalloutAnchorCap = 26434,
		Area3DStyle = 17618,
		CalloutBackColor = -21057,
		TextAntiAliasingQuality = -16239,
		AlignType = 25968,
		Palette = -27656,
		UI = 29625,
		FontColor = 22635,
		EmptyPointStyle = 26539,
		StripWidthType = 1015,
		SupportedElements = -20890,
		TitleAlignment = 21498,
		AxisLabel = -31904,
		XAxisType = 1702,
		Visible = 27051,
		LogarithmBase = -19553,
		UnusedColor = -32476,
		CommandID = 8399,
		ArrowSize = -30759,
		RowIndex = 14865,
		PointType = -30095,
		ContextMenu = -23223,
		Font = -20362,
		StripWidth = 9103,
		TruncatedLabels = 25434,
		BackGradientType = -4880,
		SkinStyle = 15725,
		Disabled = -4939,
		Size = 10496,
		BackImageTranspColor = 18078,
		FontAngle = -20809,
		CommandType = -18790,
		Alignment = 30842,
		/// <summary>
		/// From this member to the end the names run in alphabetical order, while the block above
		/// has no order. Order does not affect any value, since each one is explicit.
		/// </summary>
		AlignWithChartArea = -18703,
		AllowAnchorMoving = 26257,
		AllowMouseMoving = -1655,
		AllowMoving = 20488,
		AllowOutsidePlotArea = 7801,
		AllowPathEditing = 23373,
		AllowResizing = 17227,
		AllowSelecting = -18156,
		AllowTextEditing = -26531,
		AnchorAlignment = 16835,
		AnchorDataPointName = -30393,
		/// <summary>
		/// AnchorOffsetX and AnchorOffsetY differ by one, and here X has the higher code: -2103
		/// against -2104.
		/// </summary>
		AnchorOffsetX = -2103,
		AnchorOffsetY = -2104,
		/// <summary>
		/// AnchorY is AnchorX plus one, -10940 and -10939, the opposite order from the offset pair
		/// above.
		/// </summary>
		AnchorX = -10940,
		AnchorY = -10939,
		Annotations = -4975,
		AntiAliasing = -28223,
		Arrows = -12753,
		ArrowStyle = 10251,
		Auto = 15498,
		AutoFitText = 8716,
		AutoScroll = 31367,
		AxisType = -27298,
		/// <summary>
		/// AxisX 4606 and AxisY 4607 are adjacent codes, while AxisX2 20876 and AxisY2 20973 are 97
		/// apart.
		/// </summary>
		AxisX = 4606,
		AxisX2 = 20876,
		AxisXName = -17095,
		AxisY = 4607,
		AxisY2 = 20973,
		AxisYName = -19144,
		BackColor = -20269,
		BackGradientEndColor = -8326,
		BackHatchStyle = -9393,
		BackImage = -2231,
		BackImageAlign = -22524,
		BackImageMode = 18506,
		BorderColor = 26292,
		BorderLineColor = 18202,
		BorderLineStyle = 25360,
		BorderLineWidth = -14751,
		BorderSkin = 23478,
		BorderStyle = 14014,
		BorderWidth = -3057,
		BuildNumber = -2640,
		ButtonColor = 13422,
		Buttons = 15680,
		CalloutLineAnchorCap = 18860,
		CalloutLineColor = -24006,
		CalloutLineStyle = -16848,
		CalloutLineWidth = -8319,
		CalloutStyle = 4510,
		Chart = -15831,
		ChartArea = -3106,
		ChartAreas = 28653,
		ChartType = -22063,
		ClipToChartArea = 5875,
		Clustered = -30770,
		Color = -14856,
		CommandName = 31333,
		Commands = -17647,
		Crossing = -20901,
		/// <summary>
		/// CursorX -11049 is one above CursorY -11050, the same order as the anchor offsets and the
		/// reverse of AnchorX and AnchorY.
		/// </summary>
		CursorX = -11049,
		CursorY = -11050,
		CustomAttributes = 14329,
		CustomItems = -12752,
		CustomLabels = 13731,
		Description = -22813,
		Docking = 19686,
		DockInsideChartArea = -16511,
		DockOffset = 14699,
		DockToChartArea = -31194,
		DrawInfinitive = 3524,
		Empty = -8240,
		Enable3D = -21645,
		Enabled = -24576,
		EndCap = -19880,
		EquallySizedAxesFont = 27041,
		EquallySpacedItems = -4710,
		FinancialMarkers = -67,
		FirstPointIndex = -19411,
		FirstYIndex = 824,
		ForeColor = -21754,
		Format = 30726,
		FrameBackColor = 12398,
		FrameBackGradientEndColor = 25959,
		FrameBackGradientType = -339,
		FrameBackHatchStyle = 18194,
		FrameBackImage = -8844,
		FrameBackImageAlign = 23129,
		FrameBackImageMode = 31543,
		FrameBackImageTranspColor = -20221,
		FrameBorderColor = 18185,
		FrameBorderStyle = -30717,
		FrameBorderWidth = -22094,
		FreeDrawPlacement = -8072,
		From = -16493,
		GridTick = -6040,
		Height = 22490,
		HideOverlapped = -1753,
		Image = -24478,
		ImageMode = 30497,
		Images = -21295,
		ImageTranspColor = 15957,
		Index = 10139,
		InnerPlotPosition = 5733,
		Interlaced = 27022,
		InterlacedColor = -21741,
		Interval = 12794,
		IntervalOffset = 22935,
		IntervalOffsetType = 14831,
		IntervalType = -11454,
		Items = 29699,
		Label = 1891,
		LabelBackColor = 19765,
		LabelBorderColor = -4590,
		LabelBorderStyle = 19480,
		LabelBorderWidth = 11113,
		LabelFormat = 10656,
		LabelMark = 31606,
		LabelsAutoFit = 13220,
		LabelsAutoFitStyle = -31117,
		LabelStyle = 8084,
		LabelToolTip = -27914,
		Legend = -30908,
		Legends = 28599,
		LegendStyle = -29805,
		LegendText = -16647,
		LegendToolTip = -16143,
		Light = -20197,
		LineColor = 18006,
		LineStyle = -15268,
		LineWidth = -23891,
		Logarithmic = 11040,
		MajorGrid = -6586,
		MajorTickMark = -27522,
		Margin = -32453,
		MarkColor = 8205,
		MarkerBorderColor = -4778,
		MarkerColor = -11046,
		MarkerImage = -64,
		MarkerImageTranspColor = -32713,
		MarkerOverlapping = 2980,
		MarkerSize = -25630,
		MarkerStep = 11157,
		MarkerStyle = -3888,
		MarkerType = -6049,
		MarksNextToAxis = -25636,
		Maximum = 2957,
		MaxMovingDistance = 8966,
		Minimum = -9581,
		MinMovingDistance = -14056,
		MinorGrid = -27574,
		MinorTickMark = -31374,
		MinSize = 6346,
		MinSizeType = -19854,
		MovingDirection = -29356,
		Multiline = -26750,
		Name = -10110,
		OffsetLabels = 20957,
		PageColor = -20597,
		Parameters = 21791,
		PathPoints = 27895,
		Perspective = 32137,
		Placement = -1492,
		PointDepth = 18052,
		PointGapDepth = 16018,
		Points = -17574,
		PopupStyle = -15912,
		Position = 18940,
		PositionInside = -25472,
		Reverse = -30139,
		RightAngleAxes = 28939,
		Row = 3023,
		ScrollBar = 25913,
		SecondPointIndex = 9959,
		SecondYIndex = 5618,
		Selected = -24308,
		SelectionColor = 12920,
		SelectionEnd = -4182,
		SelectionStart = 23589,
		Series = -6530,
		ShadowColor = -26946,
		ShadowOffset = 31150,
		/// <summary>
		/// Shortcut 4437 is one below Titles 4438, further down, even though the two names share no
		/// stem.
		/// </summary>
		Shortcut = 4437,
		ShowEndLabels = 540,
		ShowInLegend = 9376,
		ShowLabelAsValue = 15673,
		SizeAlwaysRelative = 29157,
		SizeType = 4280,
		SmallScrollMinSize = -10280,
		SmallScrollMinSizeType = 8288,
		SmallScrollSize = 12754,
		SmallScrollSizeType = 19306,
		SmartLabels = 7529,
		SoftShadows = -21922,
		StartCap = -1545,
		StartFromZero = -19823,
		StripLines = -22860,
		Style = 21490,
		SubCommands = -19627,
		SuppressExceptions = 23600,
		Text = 21624,
		TextColor = 23333,
		TextFont = 14539,
		TextStyle = 7727,
		Title = 133,
		TitleAngle = 18468,
		TitleColor = -7816,
		TitleFont = 23542,
		TitleFontColor = 13291,
		TitleLineAlignment = -27052,
		Titles = 4438,
		To = 29822,
		Toggled = -9453,
		ToggleGroupID = 28581,
		ToggleStyle = 17184,
		Toolbar = 18924,
		ToolTip = 31504,
		UseLastSubCommand = -31889,
		UserSelection = 20948,
		ValueMembersY = -14604,
		ValueMemberX = 9510,
		View = 24200,
		Width = 30019,
		/// <summary>
		/// X -18947 and Y -18948 repeat the pattern in which the Y member is one below the X
		/// member.
		/// </summary>
		X = -18947,
		XAngle = 29852,
		XValue = -4010,
		XValueIndexed = -1015,
		XValueType = 18670,
		Y = -18948,
		YAngle = 21757,
		YAxisType = -10713,
		YValues = -6940,
		YValuesPerPoint = 21967,
		YValueType = 17999,
		/// <summary>
		/// Zoomable ends the list with a trailing comma, which C# accepts. A new member needs a
		/// code that is not already listed, because with duplicate values Enum.ToString may return
		/// either name.
		/// </summary>
		Zoomable = -8648,
	}
}
