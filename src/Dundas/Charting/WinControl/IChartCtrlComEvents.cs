/*
 * Declares the IDispatch event interface that COM clients implement to receive the chart control's
 * events. Because the interface is dispatch-only, each event is called late-bound by its fixed
 * DispId, not by name or by position in the declaration, so changing the Guid or any DispId breaks
 * clients already built against them. Chart-specific events use one consecutive DispId block and
 * the forwarded Windows Forms input events use another.
 */
using System;
using System.Runtime.InteropServices;

namespace Dundas.Charting.WinControl
{
    /// <summary>
    /// This interface must the same as DundasChartCtrl interface.
    /// </summary>
    [Guid("DE3B0B54-F584-4b47-8F8E-9BEA4F76A28D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IChartCtrlComEvents
    {
        // Custom tool tips
        [DispId(1610743808)]
        void GetToolTipText(object sender, ToolTipEventArgs e);

        // Cursor Events
        [DispId(1610743809)]
        void CursorPositionChanging(object sender, CursorEventArgs e);
        /// <summary>
        /// Each Changing/Changed pair gets neighbouring DispIds, and no two members share one.
        /// </summary>
        [DispId(1610743810)]
        void CursorPositionChanged(object sender, CursorEventArgs e);
        [DispId(1610743811)]
        void SelectionRangeChanging(object sender, CursorEventArgs e);
        [DispId(1610743812)]
        void SelectionRangeChanged(object sender, CursorEventArgs e);

        // Axis View interval changing
        [DispId(1610743813)]
        void AxisViewChanging(object sender, ViewEventArgs e);
        [DispId(1610743814)]
        void AxisViewChanged(object sender, ViewEventArgs e);

        // Axis Scrollbar events
        [DispId(1610743815)]
        void AxisScrollBarClicked(object sender, ScrollBarEventArgs e);

        // Paint events
        [DispId(1610743816)]
        void PostPaint(object sender, ChartPaintEventArgs e);
        /// <summary>
        /// PrePaint carries a higher DispId than PostPaint; the dispatch id, not declaration order,
        /// decides which handler a call reaches.
        /// </summary>
        [DispId(1610743817)]
        void PrePaint(object sender, ChartPaintEventArgs e);

        // mouse events
        [DispId(1610809344)]
        void Click(object sender, EventArgs e);
        /// <summary>
        /// Mouse and key events start a second DispId block (1610809344 upward), kept apart from
        /// the chart-specific block that begins at 1610743808.
        /// </summary>
        [DispId(1610809345)]
        void DoubleClick(object sender, EventArgs e);
        [DispId(1610809346)]
        void MouseDown(object sender, System.Windows.Forms.MouseEventArgs e);
        [DispId(1610809347)]
        void MouseEnter(object sender, EventArgs e);
        [DispId(1610809348)]
        void MouseHover(object sender, EventArgs e);
        [DispId(1610809349)]
        void MouseLeave(object sender, EventArgs e);
        [DispId(1610809350)]
        void MouseMove(object sender, System.Windows.Forms.MouseEventArgs e);
        [DispId(1610809351)]
        void MouseUp(object sender, System.Windows.Forms.MouseEventArgs e);
        [DispId(1610809352)]
        void MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e);

        // key events
        [DispId(1610809353)]
        void KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e);
        /// <summary>
        /// Key events continue the input block consecutively after MouseWheel.
        /// </summary>
        [DispId(1610809354)]
        void KeyDown(object sender, System.Windows.Forms.KeyPressEventArgs e);
        [DispId(1610809355)]
        void KeyUp(object sender, System.Windows.Forms.KeyPressEventArgs e);
    }
}
