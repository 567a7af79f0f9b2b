// Stand-in for the chart engine: what the chart control offers its command UI and commands (the command UI on first read, hit testing, cursor, mouse, key and init hand-off, printing, image export, serializer). Not the engine; only what the project's files call.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Dundas.Charting.WinControl
{
	public partial class Chart
	{
		// Set while the toolbar moves, during the repaint it causes.
		internal bool _repositionalChangeType;

		// The cursor the chart shows when no command changed it.
		internal Cursor _originalCursor = Cursors.Default;

		// The chart is never disabled, zoomed or printing on screen here.
		internal bool IsDisabled;
		internal bool IsZoomed;
		internal bool IsPrinting;

		public event EventHandler<CommandFiringArgs> CommandFiring;
		public event EventHandler<CommandFiredArgs> CommandFired;

		private ChartSerializer serializer;
		private ChartPrinting printing;

		internal CommonElements Common
		{
			get { return this.chartPicture.common; }
		}

		internal CommonElements CommonElements
		{
			get { return this.chartPicture.common; }
		}

		internal ChartPicture _chartPicture
		{
			get { return this.chartPicture; }
		}

		internal ChartGraphics TempGraphics
		{
			get { return this.chartPicture.TempGraphics; }
		}

		// The command UI, created the first time it is asked for.
		public ChartUI UI
		{
			get
			{
				if (this.chartPicture.ChartUI == null)
					this.chartPicture.ChartUI = new ChartUI(this.chartPicture);
				return this.chartPicture.ChartUI;
			}
		}

		public ChartSerializer Serializer
		{
			get
			{
				if (this.serializer == null)
					this.serializer = new ChartSerializer(this);
				return this.serializer;
			}
		}

		public ChartPrinting Printing
		{
			get
			{
				if (this.printing == null)
					this.printing = new ChartPrinting(this);
				return this.printing;
			}
		}

		public HitTestResult HitTest(int x, int y)
		{
			return this.chartPicture.HitTest(x, y);
		}

		internal void OnCommandFiring(CommandFiringArgs e)
		{
			if (this.CommandFiring != null)
				this.CommandFiring(this, e);
		}

		internal void OnCommandFired(CommandFiredArgs e)
		{
			if (this.CommandFired != null)
				this.CommandFired(this, e);
		}

		// Lays the chart elements out again after the toolbar took or gave back room.
		internal void Repositioning()
		{
			this.Invalidate();
		}

		// Mouse events of the command UI's controls, in chart coordinates.
		internal void CommandElement_MouseDown(MouseEventArgs e)
		{
			this.OnMouseDown(e);
		}

		internal void CommandElement_MouseUp(MouseEventArgs e)
		{
			this.OnMouseUp(e);
		}

		internal void CommandElement_MouseMove(MouseEventArgs e)
		{
			this.OnMouseMove(e);
		}

		// The chart's own mouse, key and init events, handed to its command UI when it has one.
		protected override void OnMouseDown(MouseEventArgs e)
		{
			bool cancelEvents = false;
			if (this.chartPicture.ChartUI != null)
				this.chartPicture.ChartUI.HandleMouseDown(this, e, ref cancelEvents);
			if (!cancelEvents)
				base.OnMouseDown(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (this.chartPicture.ChartUI != null)
				this.chartPicture.ChartUI.Toolbar.DragToolbar(this, e);
			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (this.chartPicture.ChartUI != null)
				this.chartPicture.ChartUI.Toolbar.ResetDragState(this, e);
			base.OnMouseUp(e);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (this.chartPicture.ChartUI != null && this.chartPicture.ChartUI.ProcessCommandKey(keyData))
				return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		public void BeginInit()
		{
			if (this.chartPicture.ChartUI != null)
				this.chartPicture.ChartUI.BeginInit();
		}

		public void EndInit()
		{
			if (this.chartPicture.ChartUI != null)
				this.chartPicture.ChartUI.EndInit();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.chartPicture.ChartUI != null)
				this.chartPicture.ChartUI.Dispose();
			base.Dispose(disposing);
		}

		// Paints the chart into a bitmap of its size.
		internal Bitmap PaintToBitmap()
		{
			Bitmap bitmap = new Bitmap(Math.Max(this.Width, 1), Math.Max(this.Height, 1));
			using (Graphics g = Graphics.FromImage(bitmap))
				this.chartPicture.Paint(g);
			return bitmap;
		}

		// Writes the chart as an image; GDI+ has no encoder for SVG and EMF+ here.
		public void SaveAsImage(Stream stream, ChartImageFormat format)
		{
			ImageFormat imageFormat;
			switch (format)
			{
				case ChartImageFormat.Png: imageFormat = ImageFormat.Png; break;
				case ChartImageFormat.Jpeg: imageFormat = ImageFormat.Jpeg; break;
				case ChartImageFormat.Bmp: imageFormat = ImageFormat.Bmp; break;
				case ChartImageFormat.Tiff: imageFormat = ImageFormat.Tiff; break;
				default: throw new NotSupportedException(format.ToString());
			}
			using (Bitmap bitmap = this.PaintToBitmap())
				bitmap.Save(stream, imageFormat);
		}
	}

	/// <summary>
	/// Prints the chart, with or without the print dialog, or shows it in a print preview.
	/// </summary>
	public class ChartPrinting
	{
		private Chart chart;
		private PrintDocument document = new PrintDocument();

		internal ChartPrinting(Chart chart)
		{
			this.chart = chart;
			this.document.PrintPage += new PrintPageEventHandler(this.OnPrintPage);
		}

		private void OnPrintPage(object sender, PrintPageEventArgs e)
		{
			using (Bitmap bitmap = this.chart.PaintToBitmap())
				e.Graphics.DrawImage(bitmap, e.MarginBounds.Location);
		}

		public void Print(bool showPrintDialog)
		{
			if (showPrintDialog)
			{
				PrintDialog dialog = new PrintDialog();
				dialog.Document = this.document;
				if (dialog.ShowDialog() != DialogResult.OK)
					return;
			}
			this.document.Print();
		}

		public void PrintPreview()
		{
			PrintPreviewDialog dialog = new PrintPreviewDialog();
			dialog.Document = this.document;
			dialog.ShowDialog();
		}
	}
}
