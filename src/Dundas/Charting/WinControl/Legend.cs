/*
 * Lays out and draws a chart legend. It gathers entries from visible series, their data points and
 * custom items, arranges them in a column, row or table grid, docks the box inside a plotting
 * rectangle, and paints each marker and caption. DockWithinArea calls MeasureLegend to size the
 * box from item text, then shrinks the caller's rectangle by it. PaintLegend later refills the
 * items, runs CalculateItemSize against the stored Position and draws the cells in column-major
 * order. Both passes recompute the shared layout fields and the fitted item font before reading
 * them, and property setters invalidate either the whole hosting chart or only the legend area.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Reflection;
using Dundas.Charting.WinControl;
using Dundas.Charting.WinControl.Utilities;
using Dundas.Charting.WinControl.ChartTypes;
using System.Windows.Forms;
using ChartCommands;

namespace Dundas.Charting.WinControl
{
    /// <summary>
    /// Legend class of the chart, defines legend styles, position and parameters
    /// </summary>
    [
    DefaultProperty("Enabled"),
    Description("Legend style, position, custom elements and other properties."),
    TypeConverter(typeof(Legend.LegendConverter))
    ]
    public class Legend : ChartElement
    {
        #region Fields

		/// <summary>
		/// Relative position of the legend box. DockWithinArea writes the docked result here, and
		/// CalculateItemSize and PaintLegend read it back.
		/// </summary>
		ElementPosition	_position = new ElementPosition();
		bool			_enabled = true;
		LegendStyle		_style = LegendStyle.Column;
		/// <summary>
		/// User-added entries, appended after the series entries on every refill of the working
		/// item list.
		/// </summary>
		LegendItemsCollection
						_customItems = null;
		Color			_backColor = Color.Empty;
		ChartHatchStyle	_backHatchStyle = ChartHatchStyle.None;
		string			_backImage = "";
		ChartImageWrapMode
						_backImageMode = ChartImageWrapMode.Tile;
		Color			_backImageTransparentColor = Color.Empty;
		ChartImageAlign _backImageAlign = ChartImageAlign.TopLeft;
		GradientType	_backGradientStyle = GradientType.None;
		Color			_backGradientEndColor = Color.Empty;

		// Border
		Color			_borderColor = Color.Empty;
		/// <summary>
		/// Border width in pixels. The layout code converts it to relative units with
		/// GetRelativeSize before subtracting it from sizes; the setter rejects negative values.
		/// </summary>
		int				_borderWidth = 1;
		ChartDashStyle	_borderStyle = ChartDashStyle.Solid;

		// Font
		Font			_font = new Font(ChartPicture.GetDefaultFontFamilyName(), 8);
		Color			_fontColor = Color.Black;
		StringAlignment	_elementAlign = StringAlignment.Near;

		// Positioning (docking)
		LegendDocking	_docking = LegendDocking.Right;

		// Shadow parameters
		int				_shadowOffset = 0;
		/// <summary>
		/// Half-transparent black (alpha 128) used for the background shadow when ShadowOffset is
		/// not zero.
		/// </summary>
		Color			_shadowColor = Color.FromArgb(128, 0, 0, 0);

		/// <summary>
		/// When true, the layout shrinks a separate item font until every caption fits its cell,
		/// and enabling it resets the legend font to 8 points.
		/// </summary>
		bool			_autoFitText = true;

		// Legend name and name of the chart area the legend is docked to
		string			_name = "";
		/// <summary>
		/// Starts at the same decoded constant that the DockToChartArea setter uses for an empty
		/// value and that DockWithinArea compares against to decide whether the legend may take
		/// only a share of the area.
		/// </summary>
		string			_chartAreaName = StringDecoder.Decode("ᒷᓘᓝᒼᓎᓝ");

		// Indicator that legend is docked inside chart area
		bool			_dockInsideChartArea = true;

		/// <summary>
		/// Hosting control, resolved lazily from the service container on the first InvalidateChart
		/// call and cached afterwards.
		/// </summary>
		Chart			_chart = null;

		// Internal class members
		private LegendItemsCollection _legendItems = null;
		/// <summary>
		/// Largest measured caption width and height among the working items, in relative units.
		/// </summary>
		private SizeF _itemMaxSize = SizeF.Empty;
		/// <summary>
		/// Size of the symbol box (marker, line, rectangle or image) drawn to the left of each
		/// caption, in relative units.
		/// </summary>
		private SizeF _itemSize = SizeF.Empty;
		/// <summary>
		/// Grid dimensions. Items fill a column top to bottom before moving to the next one, so the
		/// item at column c and row r has index c * _layoutRows + r.
		/// </summary>
		private int _layoutColumns = 0;
		private int _layoutRows = 0;
		/// <summary>
		/// Size of one grid cell after the outer spacing and border are removed from the legend
		/// box.
		/// </summary>
		private SizeF _cellSize = SizeF.Empty;
		/// <summary>
		/// Outer margins derived from the average caption size: 10 percent of the average width and
		/// 30 percent of the average height.
		/// </summary>
		private float _horizontalSpace = 0;
		private float _verticalSpace = 0;
		/// <summary>
		/// Gap between symbol and caption, 5 percent of the average caption width.
		/// </summary>
		private float _itemPadding = 0;
		/// <summary>
		/// Auto-fitted caption font owned by the legend; it is disposed and rebuilt on every layout
		/// pass and the legend Font is used whenever it is null.
		/// </summary>
		private Font _itemFont = null;
		/// <summary>
		/// Chooses uniform cells when true; otherwise each table column is as wide as its widest
		/// caption.
		/// </summary>
		private bool _equallySpacedItems = false;
		/// <summary>
		/// Half of the width left over after summing the varied column widths; PaintLegend uses it
		/// as the X offset of the first column, which centers the table.
		/// </summary>
		private float _columnSpace = 0;

		#endregion
		#region Constructors

		/// <summary>
		/// Public constructor of the Legend class
		/// </summary>
		public Legend()
		{
			// Every constructor creates both collections and points them back at this legend, so
			// items can reach their owner.
			this._customItems = new LegendItemsCollection();
			this._customItems.legend = this;
			this._legendItems = new LegendItemsCollection();
			this._legendItems.legend = this;
		}

		/// <summary>
		/// Legend class constructor
		/// </summary>
		/// <param name="common">Common elements class reference</param>
		public Legend(CommonElements common)
		{
			// Chart related objects references
			this.SetReferences(common);

			// The position shares the chart references so it can convert its coordinates; only the
			// constructors that receive CommonElements do this.
			this._position.Common = common;

			// Create an instance of the legend items collection
			this._customItems = new LegendItemsCollection();
			// Reference to the custom Legend Images collection
			this._customItems.commonElements = common;
			this._customItems.legend = this;
			this._legendItems = new LegendItemsCollection();
			this._legendItems.legend = this;
		}

		/// <summary>
		/// Legend class constructor
		/// </summary>
		/// <param name="name">Legend name</param>
		public Legend(string name)
		{
			// Assigned through the property, so the empty-name and duplicate-name checks of the
			// setter apply.
			this.Name = name;

			// Create an instance of the legend items collection
			this._customItems = new LegendItemsCollection();
			this._customItems.legend = this;
			this._legendItems = new LegendItemsCollection();
			this._legendItems.legend = this;
		}

		/// <summary>
		/// Legend class constructor
		/// </summary>
		/// <param name="common">Common elements class reference</param>
		/// <param name="name">Legend name</param>
		public Legend(CommonElements common, string name)
		{
			// Name goes through the setter before SetReferences runs, so its duplicate check uses
			// whatever Common holds at this point.
			this.Name = name;

			// Chart related objects references
			this.SetReferences(common);

			this._position.Common = common;

			// Create an instance of the legend items collection
			this._customItems = new LegendItemsCollection();
			this._customItems.commonElements = common;
			this._customItems.legend = this;
			this._legendItems = new LegendItemsCollection();
			this._legendItems.legend = this;
		}

		#endregion
		#region Methods

		/// <summary>
		/// Calculates position of the legend and available plotting area
		/// </summary>
		/// <param name="g">Reference to chart graphics</param>
		/// <param name="availablePlottingRect">Available plotting area, will be adjusted after legend position is calculated.</param>
		/// <param name="chartAreaPosition">Relative chart area size compared to full chart size.</param>
		/// <param name="tickMarkLength">Margin kept between the legend and the available area.</param>
		internal void DockWithinArea(
			ChartGraphics g, 
			ref RectangleF availablePlottingRect,
			float chartAreaPosition,
			float tickMarkLength)
		{
			// Legend position
			RectangleF legendPosition = new RectangleF(0, 0, 0, 0);

			// Available area for the legend
			SizeF availableSize = new SizeF(
				availablePlottingRect.Width - 2 * tickMarkLength, 
				availablePlottingRect.Height - 2 * tickMarkLength);

			// Check if legend is docked to Chart Area
			if (this.DockToChartArea == StringDecoder.Decode("ᒷᓘᓝᒼᓎᓝ"))
			{
				// Adjust size of the legend
				if( this.Docking == LegendDocking.Top ||
					this.Docking == LegendDocking.Bottom )
				{
					// When DockToChartArea holds the default constant, the legend may use only
					// chartAreaPosition percent of the height (Top/Bottom) or width (Left/Right).
					// Example: a rectangle 100 high with margin 2 gives 96, and a value of 30
					// leaves 96 / 100 * 30 = 28.8.
					availableSize.Height = availableSize.Height / 100F * chartAreaPosition;
				}
				else
				{
					availableSize.Width = availableSize.Width / 100F * chartAreaPosition;
				}
			}

			// With no room left the method returns without measuring, leaving Position and the
			// plotting rectangle untouched.
			if (availableSize.Width <= 0 || availableSize.Height <= 0)
			{
				return;
			}

			// Calculate legend size
			SizeF legendSize = MeasureLegend(g, availableSize);
			// MeasureLegend returns an empty size when the legend is disabled; the docking code
			// below still runs with zero width and height and removes only the margin from the
			// rectangle.
			legendPosition.Height = legendSize.Height;
			legendPosition.Width = legendSize.Width;

			// A NaN size comes from averaging over an empty item list (0 divided by 0); the legend
			// is then not placed.
			if (float.IsNaN(legendSize.Height) || float.IsNaN(legendSize.Width))
			{
				return;
			}

			// Docked to Top
			if (this.Docking == LegendDocking.Top)
			{
				// Top docking. Example: rectangle Y=0, Height=100, margin 2, legend height 10 puts
				// the legend at Y=2 with its bottom at 12; the rectangle becomes Height=88 and
				// Y=12, which is the legend bottom with no margin below it.
				legendPosition.Y = availablePlottingRect.Y + tickMarkLength;
				if (this.Alignment == StringAlignment.Near)
				{
					legendPosition.X = availablePlottingRect.X + tickMarkLength;
				}
				else if (this.Alignment == StringAlignment.Far)
				{
					legendPosition.X = availablePlottingRect.Right - legendSize.Width - tickMarkLength;
				}
				else if (this.Alignment == StringAlignment.Center)
				{
					// Centering uses the full rectangle width, so the margin is not applied on
					// this axis.
					legendPosition.X = availablePlottingRect.X + (availablePlottingRect.Width - legendSize.Width) / 2F;
				}

				availablePlottingRect.Height -= legendPosition.Height + tickMarkLength;
				availablePlottingRect.Y = legendPosition.Bottom;
			}
			// Docked to Bottom
			else if (this.Docking == LegendDocking.Bottom)
			{
				// Bottom docking only reduces Height; Y keeps its value because the removed strip
				// is at the far end.
				legendPosition.Y = availablePlottingRect.Bottom - legendSize.Height - tickMarkLength;
				if (this.Alignment == StringAlignment.Near)
				{
					legendPosition.X = availablePlottingRect.X + tickMarkLength;
				}
				else if (this.Alignment == StringAlignment.Far)
				{
					legendPosition.X = availablePlottingRect.Right - legendSize.Width - tickMarkLength;
				}
				else if (this.Alignment == StringAlignment.Center)
				{
					legendPosition.X = availablePlottingRect.X + (availablePlottingRect.Width - legendSize.Width) / 2F;
				}
				availablePlottingRect.Height -= legendPosition.Height + tickMarkLength;
			}

			// Docked to Left
			if (this.Docking == LegendDocking.Left)
			{
				// A separate if chain for the vertical edges, reached only when Docking is Left or
				// Right because Docking holds one value.
				legendPosition.X = availablePlottingRect.X + tickMarkLength;
				if (this.Alignment == StringAlignment.Near)
				{
					legendPosition.Y = availablePlottingRect.Y + tickMarkLength;
				}
				else if (this.Alignment == StringAlignment.Far)
				{
					legendPosition.Y = availablePlottingRect.Bottom - legendSize.Height - tickMarkLength;
				}
				else if (this.Alignment == StringAlignment.Center)
				{
					legendPosition.Y = availablePlottingRect.Y + (availablePlottingRect.Height - legendSize.Height) / 2F;
				}
				
				// The rectangle loses the legend width plus one margin, and its left edge moves to
				// the legend's right edge.
				availablePlottingRect.Width -= legendPosition.Width + tickMarkLength;
				availablePlottingRect.X = legendPosition.Right;
			}
			// Docked to Right
			else if (this.Docking == LegendDocking.Right)
			{
				// Right docking reduces only Width, so X of the plotting rectangle is unchanged.
				legendPosition.X = availablePlottingRect.Right - legendSize.Width - tickMarkLength;
				if (this.Alignment == StringAlignment.Near)
				{
					legendPosition.Y = availablePlottingRect.Y + tickMarkLength;
				}
				else if (this.Alignment == StringAlignment.Far)
				{
					legendPosition.Y = availablePlottingRect.Bottom - legendSize.Height - tickMarkLength;
				}
				else if (this.Alignment == StringAlignment.Center)
				{
					legendPosition.Y = availablePlottingRect.Y + (availablePlottingRect.Height - legendSize.Height) / 2F;
				}
				
				availablePlottingRect.Width -= legendPosition.Width + tickMarkLength;
			}

			// Save position
			float xPosPer = (legendPosition.X);
			// The values are in the same relative units as availablePlottingRect, so they are
			// stored without conversion.
			float yPosPer = (legendPosition.Y);
			float widthPer = (legendPosition.Width);
			float heightPer = (legendPosition.Height);
			// store the value the size or position
			this.Position.SetStorage(xPosPer, yPosPer, widthPer, heightPer);
		}

		/// <summary>
		/// Calculate legend items maximum sizes and layout
		/// </summary>
		/// <param name="graph">Reference to the chart graphics object</param>
		private void CalculateItemSize(ChartGraphics graph)
		{
			// Recomputes the whole grid against the stored Position, which must already hold the
			// docked or user-set rectangle before PaintLegend calls this method.
			SizeF	legendPixelSize = SizeF.Empty;
			RectangleF legendPosition = this._position.ToRectangleF();

			// Reset calculated sizes
			this._horizontalSpace = 0;
			this._verticalSpace = 0;
			this._itemPadding = 0;
			this._cellSize = SizeF.Empty;
			this._layoutColumns = 0;
			this._layoutRows = 0;
			this._itemSize = SizeF.Empty;
			this._itemMaxSize = SizeF.Empty;
			this._columnSpace = 0;
			// Border width converted from pixels to relative units, once per axis.
			SizeF borderWidth = graph.GetRelativeSize(new SizeF(this.BorderWidth, this.BorderWidth));

			// Calculate maximum sizes of legend entries
			foreach (LegendItem item in this._legendItems)
			{
				// Measure text size
				SizeF stringSize = graph.MeasureStringRel(item.Name, this.Font);
				// A single pass tracks the widest and tallest caption at the legend font and sums
				// all sizes for the averages below.
				if (stringSize.Height > this._itemMaxSize.Height)
					this._itemMaxSize.Height = stringSize.Height;
				if (stringSize.Width > this._itemMaxSize.Width)
					this._itemMaxSize.Width = stringSize.Width;

				legendPixelSize.Width += stringSize.Width;
				legendPixelSize.Height += stringSize.Height;
			}

			// Calculate average text size
			legendPixelSize.Width = legendPixelSize.Width / this._legendItems.Count;
			legendPixelSize.Height = legendPixelSize.Height / this._legendItems.Count;

			// Calculate text padding
			this._horizontalSpace = legendPixelSize.Width * 0.1F;
			this._verticalSpace = legendPixelSize.Height * 0.30F;
			this._itemPadding = legendPixelSize.Width * 0.05F;

			// Calculate number of columns and rows
			if (this.LegendStyle == LegendStyle.Column)
			{
				this._layoutColumns = 1;
				this._layoutRows = this._legendItems.Count;
			}
			else if (this.LegendStyle == LegendStyle.Row)
			{
				this._layoutColumns = this._legendItems.Count;
				this._layoutRows = 1;
			}
			else if (this.LegendStyle == LegendStyle.Table)
			{
				if (this._legendItems.Count > 1)
				{
					// coef[max] = (az-(2*tBV+a*0.2+borderWidth))/(marginWidth+markerWidth+space)
					this._layoutColumns = (int)Math.Floor((legendPosition.Width - 2 * this._horizontalSpace - legendPosition.Width * 0.2f - borderWidth.Width  ) / (_equallySpacedItems? _itemMaxSize.Width : (legendPixelSize.Width + this._itemSize.Width + this._itemPadding)));

					// Verify that all legend items fit into a Legend
					if (!_equallySpacedItems)
					{
						// With auto-fit on, widths are measured at 5 points, so columns are
						// removed only when the captions would not fit even at a small font; the
						// later loop shrinks the actual item font.
						Font measureFont = this.Font;
						if (this.AutoFitText)
						{
							measureFont = new Font(this.Font.FontFamily, 5, this.Font.Style);
						}

						bool				allItemFit = false;
						float				totalLegendWidth;
						SizeF				itemPixelslSize;

						// Sums the widest caption of each column and drops one column per round
						// while the total exceeds the box width less one margin and the border,
						// never going below 2 columns.
						while(!allItemFit && this._layoutColumns > 2)
						{
                            totalLegendWidth = 0;
                            this._layoutRows = (int)Math.Ceiling((double)this._legendItems.Count / (double)this._layoutColumns);
                            for (int _columnCounter = 0; _columnCounter < this._layoutColumns; _columnCounter++)
                            {
                                float		columnWidth = 0;
                                for (int _rowCounter = 0; _rowCounter < this._layoutRows; _rowCounter++)
                                {
                                    // Column-major index. Example: 7 items in 3 columns gives 3
                                    // rows; column 0 holds items 0 to 2, column 1 items 3 to 5,
                                    // and column 2 only item 6.
                                    int itemIndex = _columnCounter * this._layoutRows + _rowCounter;
                                    if (itemIndex < this._legendItems.Count)
                                    {
                                        itemPixelslSize = graph.MeasureStringRel(this._legendItems[itemIndex].Name, measureFont);
                                        itemPixelslSize.Width = itemPixelslSize.Width + this._itemSize.Width + this._itemPadding + this._horizontalSpace;
                                        columnWidth = Math.Max(columnWidth, itemPixelslSize.Width);
                                    }
                                }
                                totalLegendWidth += columnWidth;
                            }

                            if (totalLegendWidth > legendPosition.Width - this._horizontalSpace - borderWidth.Width)
                            {
                                if (this._layoutColumns > 2)
                                {
                                    this._layoutColumns -= 1;
                                }
                                else
                                {
                                    allItemFit = true;
                                }
                            }
                            else
                            {
                                allItemFit = true;
                            }
						}
					}


					// coefficient can not be less then 2
					if (this._layoutColumns < 2)
					{
						this._layoutColumns = 2;
					}

					// Max columns should not be bigger than half the amount of datapoints
					if( this._layoutColumns > Math.Round((double)(this._legendItems.Count / 2F)) )
					{
						this._layoutColumns = (int)Math.Round((double)(this._legendItems.Count / 2F));
					}
					// Rows are recomputed from the final column count. Example: 7 items in 4
					// columns gives ceil(1.75) = 2 rows.
					this._layoutRows = (int)Math.Ceiling((double)this._legendItems.Count / (double)this._layoutColumns);
				}
				else
				{
					// A single item needs no grid calculation.
					this._layoutColumns = 1;
					this._layoutRows = 1;
				}
			}

			// Marker Size calculation
			this._itemSize.Width = (legendPosition.Width - 2 * borderWidth.Width) / this._layoutColumns * 0.2F;
			this._itemSize.Height = (legendPosition.Height - 2 * borderWidth.Height) / this._layoutRows / 2F;
			// Marker width does not have to be greater than 2 height
			if (this._itemSize.Width > 2* this._itemSize.Height)
			{
				this._itemSize.Width = 2* this._itemSize.Height;
			}

			// Calculate legend cell size
			this._cellSize.Width = (legendPosition.Width - 2 * this._horizontalSpace - borderWidth.Width) / this._layoutColumns;
			this._cellSize.Height = (legendPosition.Height - 2 * this._verticalSpace - borderWidth.Height) / this._layoutRows;

			// The previous fitted font is released before a new one is built, because each pass
			// creates its own.
			if (this._itemFont != null)
			{
				this._itemFont.Dispose();
			}
			this._itemFont = null;

			// No crop text
			if (this._autoFitText && this._legendItems.Count > 0)
			{
				bool		textFits = false;

				// Setup Font size according the Legend position and LegendItems widths
				int fontSize = (int)graph.GetAbsoluteSize(this._cellSize).Height;
				if(fontSize <= 1)
				{
					fontSize = (int)this.Font.GetHeight();
				}
				this._itemFont = new Font(this.Font.FontFamily, fontSize, this.Font.Style, GraphicsUnit.Pixel);

				// Each round tests all captions against the current font and shrinks it by one
				// unit on failure; the loop ends when the captions fit or the size reaches 1.
				while(!textFits)
				{
					textFits = true;

					// Check if all legend items fits into cell if Legend style is Column or Row or Layout is equally spaced
					if ( _equallySpacedItems || this._layoutColumns == 1)
					{
						foreach (LegendItem item in this._legendItems)
						{
							SizeF size = graph.MeasureStringRel(item.Name, this._itemFont);
							if (size.Width > this._cellSize.Width - _itemSize.Width - _itemPadding || size.Height > this._cellSize.Height)
							{
								textFits = false;
								break;
							}
						}
					}
					// Check if all legend items fits into cell if Legend style is Table with varied column width
					else
					{
						float				totalLegendWidth = 0;
						float				columnWidth;
						SizeF				itemPixelslSize;

						for (int _columnCounter = 0; _columnCounter < this._layoutColumns; _columnCounter++)
						{
							columnWidth = 0;
							for (int _rowCounter = 0; _rowCounter < this._layoutRows; _rowCounter++)
							{
								int itemIndex = _columnCounter * this._layoutRows + _rowCounter;
								if (itemIndex < this._legendItems.Count)
								{
									itemPixelslSize = graph.MeasureStringRel(this._legendItems[itemIndex].Name, this._itemFont);
									// Widths carry a 1.1 safety factor and the symbol, padding and
									// margin, matching the column widths PaintLegend computes, so
									// a font that fits here also fits when drawn.
									itemPixelslSize.Width = 1.1f*itemPixelslSize.Width + this._itemSize.Width + this._itemPadding + this._horizontalSpace;
									columnWidth = Math.Max(columnWidth, itemPixelslSize.Width);
									if (itemPixelslSize.Height > this._cellSize.Height)
									{
										textFits = false;
									}
								}
							}
							totalLegendWidth += columnWidth;
						}

						// When the varied columns overflow, the font shrinks. When they fit, half
						// of the leftover width becomes the left offset, centering the table.
						if (totalLegendWidth > legendPosition.Width - this._horizontalSpace - 2*borderWidth.Width)
						{
							textFits = false;
						}
						else
						{
							this._columnSpace = legendPosition.Width - this._horizontalSpace - 2*borderWidth.Width - totalLegendWidth;
							this._columnSpace /= 2;
						}

					}

					if (!textFits)
					{
						// The font shrinks by one unit of its own unit (pixels here). At size 1 or
						// less the loop accepts it as is, so long captions are left to trimming.
						if (this._itemFont.Size > 1)
						{
							// Decrease Font and check again
							Font previousFont = this._itemFont;
							this._itemFont = new Font(previousFont.FontFamily, previousFont.Size - 1, previousFont.Style, previousFont.Unit);
							// The old font is disposed only after the new one has been built from
							// its family and style.
							previousFont.Dispose();
						}
						else
						{
							textFits = true;
						}
					}
				}
			}
		}


		/// <summary>
		/// Calculate legend size
		/// </summary>
		/// <param name="graph">Reference to the chart graphics object</param>
		/// <param name="availableSize">Available legend size</param>
		/// <returns>Calculated size of legend</returns>
		internal SizeF MeasureLegend(ChartGraphics graph, SizeF availableSize)
		{
			// Returns the legend box size in relative units, clipped to availableSize. It refills
			// the item list, optionally fits the item font, then derives the grid and the width
			// and height from the measured captions.
			SizeF	legendPixelSize = SizeF.Empty;
			SizeF	legendSize = SizeF.Empty;
			this._itemMaxSize = SizeF.Empty;
			// Any font fitted in an earlier pass is released; it is rebuilt below only for an
			// auto-fitted legend with automatic position.
			if (this._itemFont != null)
			{
				this._itemFont.Dispose();
			}
			this._itemFont = null;
			SizeF borderWidth = graph.GetRelativeSize(new SizeF(this.BorderWidth, this.BorderWidth));
			
			// Make sure legend is enabled
			if(!this.Enabled)
			{
				// A disabled legend measures as an empty size.
				return legendSize;
			}

			// Fill legend items collection
			this.FillLegendItemColection();

			// For auto-fit with automatic position, the box is temporarily set to the whole
			// available area so CalculateItemSize can fit the font to it. The fitted font is then
			// capped at the legend font's height by replacing it with a clone of Font, and Auto is
			// set back to true afterwards.
			if(this.AutoFitText && this.Position.Auto == true)
			{
				// Update legend position size
				this.Position.X = 0;
				this.Position.Y = 0;
				this.Position.Width  = availableSize.Width;
				this.Position.Height = availableSize.Height;
				float height = this.Font.GetHeight();

				// Calculate legend caption font size
				this.CalculateItemSize(graph);
				
				// The fitted item font must not be larger than the legend font
				if (this._itemFont != null && this._itemFont.GetHeight() > this.Font.GetHeight())
				{
					this._itemFont.Dispose();
					this._itemFont = (Font)this.Font.Clone();
				}
				this.Position.Auto = true;
			}

			// Calculate marker height and width
			this._itemSize.Width = 0;
			this._itemSize.Height = 0;
			this._itemMaxSize = SizeF.Empty;

			// Check all entries text size
			foreach (LegendItem item in this._legendItems)
			{
				// Measure text size
				SizeF stringSize = graph.MeasureStringRel(item.Name, this._itemFont != null? this._itemFont : this.Font);
				// Captions get a 10 percent width margin, the same factor used by the later
				// column-width calculations.
				stringSize.Width*=1.1f;
				if (stringSize.Height > this._itemMaxSize.Height)
					this._itemMaxSize.Height = stringSize.Height;
				if (stringSize.Width > this._itemMaxSize.Width)
					this._itemMaxSize.Width = stringSize.Width;

				legendPixelSize.Width += stringSize.Width;
				legendPixelSize.Height += stringSize.Height;
			}

			// Calculate average text size
			legendPixelSize.Width = legendPixelSize.Width / this._legendItems.Count;
			legendPixelSize.Height = legendPixelSize.Height / this._legendItems.Count;

			// Calculate text padding
			this._horizontalSpace = legendPixelSize.Width * 0.1F;
			this._verticalSpace = legendPixelSize.Height * 0.30F;
			this._itemPadding = legendPixelSize.Width * 0.05F;


			// Change Legend coefficients and adjusts it's size
			// Such legend style as 'Column' - only one column (coefficient k = 1)
			if (this.LegendStyle == LegendStyle.Column)
			{
				this._layoutColumns = 1;
				this._layoutRows = this._legendItems.Count;
			}
			// Such legend style as 'Row' - only one row (coefficient m = 1)
			else if( this.LegendStyle == LegendStyle.Row) 
			{
				this._layoutColumns = this._legendItems.Count;
				this._layoutRows = 1;
			}
			// Such legend style as "Table"
			else if( this.LegendStyle == LegendStyle.Table) 
			{
				if (this._legendItems.Count > 1)
				{
					// coef[max] = (az-(2*tBV+a*0.2+borderWidth))/(marginWidth+markerWidth+space)
					this._layoutColumns = (int)Math.Floor((availableSize.Width - 2 * this._horizontalSpace - availableSize.Width * 0.2f - borderWidth.Width) / (_equallySpacedItems? _itemMaxSize.Width : (legendPixelSize.Width + this._itemSize.Width + this._itemPadding)));

					// coefficient can not be less then 2
					if (this._layoutColumns < 2)
					{
						this._layoutColumns = 2;
					}

					// Max columns should not be bigger than half the amount of datapoints
					if( this._layoutColumns > Math.Round((double)(this._legendItems.Count / 2F)) )
					{
						this._layoutColumns = (int)Math.Round((double)(this._legendItems.Count / 2F));
					}

					this._layoutRows = (int)Math.Ceiling((double)this._legendItems.Count / (double)this._layoutColumns);

					// A legend docked top or bottom that ends up with a single table row is forced
					// to two rows, with the column count divided by two.
					if( this.Docking == LegendDocking.Bottom || this.Docking == LegendDocking.Top )
					{
						if(this._layoutRows == 1)
						{
							this._layoutRows = 2;
							this._layoutColumns = (int)Math.Ceiling((double)(this._layoutColumns / this._layoutRows));
						}
					}
					else
					{
						// At the side edges, columns are removed one at a time until they no
						// longer exceed the rows, which keeps the box taller than wide. Example:
						// 12 items, 4 columns give 3 rows; one step makes 3 columns and 4 rows,
						// and the loop stops.
						while(this._layoutColumns > 2 && this._layoutColumns > this._layoutRows)
						{
							this._layoutColumns--;
							this._layoutRows = (int)Math.Ceiling((double)this._legendItems.Count / (double)this._layoutColumns);
						}
					}
				}
				else
				{
					this._layoutColumns = 1;
					this._layoutRows = 1;
				}
			}

			// Calculate marker padding
			float itemPadding = legendPixelSize.Width * 0.25f;
			if (itemPadding > legendPixelSize.Height)
				itemPadding = legendPixelSize.Height;

			// Calculate legend size
			legendSize.Width = this._layoutColumns * (this._itemMaxSize.Width + itemPadding + this._itemPadding) + 2 * this._horizontalSpace + 2 * borderWidth.Width;
			legendSize.Width = Math.Min(legendSize.Width, availableSize.Width);
			// Height stacks the tallest caption once per row, then adds the vertical margins and
			// borders, clipped the same way.
			legendSize.Height = (float)this._layoutRows * this._itemMaxSize.Height + 2 * this._verticalSpace + 2 * borderWidth.Height;
			legendSize.Height = Math.Min(legendSize.Height, availableSize.Height);

			// Recalculate legend width if items have varied column width
			if (!this._equallySpacedItems && this._layoutColumns > 1)
			{
				float				columnWidth;
				SizeF				itemPixelslSize;

				legendSize.Width = 0;
				for (int _columnCounter = 0; _columnCounter < this._layoutColumns; _columnCounter++)
				{
					columnWidth = 0;
					for (int _rowCounter = 0; _rowCounter < this._layoutRows; _rowCounter++)
					{
						int itemIndex = _columnCounter * this._layoutRows + _rowCounter;
						if (itemIndex < this._legendItems.Count)
						{
							itemPixelslSize = graph.MeasureStringRel(this._legendItems[itemIndex].Name, this._itemFont != null? this._itemFont : this.Font);
							itemPixelslSize.Width*=1.1f;
							itemPixelslSize.Width = itemPixelslSize.Width + itemPadding + this._itemPadding + this._horizontalSpace;
							
							columnWidth = Math.Max(columnWidth, itemPixelslSize.Width);
						}
					}
					legendSize.Width += columnWidth;
				}
				legendSize.Width += ( this._horizontalSpace + 2 * borderWidth.Width );
				legendSize.Width = Math.Min(legendSize.Width, availableSize.Width);
			}

			return legendSize;
		}

		/// <summary>
		/// Add all series points to the Legend's LegendItems collection
		/// </summary>
		private void FillLegendItemColection()
		{
			// The list is rebuilt from scratch on each measure and paint, so it always reflects
			// the current series.
			this._legendItems.Clear();

			// Make sure all series have valid Legend reference
			foreach (Series s in this.Common.DataManager.Series)
			{
				// Only the lookup matters: any failure resolving a series' Legend name through the
				// legends indexer becomes an InvalidOperationException naming the series and the
				// legend.
				try
				{
					Legend legend = this.Common.ChartPicture.Legends[s.Legend];
				}
				catch
				{
					throw(new System.InvalidOperationException(StringDecoder.Decode("ᒼᓎᓛᓒᓎᓜᒉᒋ") + s.Name + StringDecoder.Decode("ᒋᒉᓞᓜᓎᓜᒉᓗᓘᓗᒖᓎᓡᓒᓜᓝᓒᓗᓐᒉᓕᓎᓐᓎᓗᓍᒉᓗᓊᓖᓎᒉᒋ") + s.Legend + StringDecoder.Decode("ᒋᒗᒉᒼᓎᓝᒉᒵᓎᓐᓎᓗᓍᒉᓙᓛᓘᓙᓎᓛᓝᓢᒉᓟᓊᓕᓞᓎᒉᓝᓘᒉᒭᓎᓏᓊᓞᓕᓝᒗ")));
				}
			}

			// Check the series that use this legend
			foreach (Series series in this.Common.DataManager.Series)
			{
				// Only series that name this legend and name a chart area contribute items.
				if ( series.Legend == this.Name && series.ChartArea.Length > 0 )
				{
					// Check if series' chart area exist. If not - do not display legend entries for this series
					bool chartAreaFound = false;
					foreach(ChartArea area in this.Common.ChartPicture.ChartAreas)
					{
						// Area names are compared case-insensitively under the current culture;
						// series in an unknown area add no items.
						if(string.Compare(area.Name, series.ChartArea, true, System.Globalization.CultureInfo.CurrentCulture) == 0)
						{
							chartAreaFound = true;
							break;
						}
					}

					// Add only visible series
					if(series.IsVisible())
					{
						if(chartAreaFound)
						{
							// Get chart type
							IChartType chartType = this.Common.ChartTypeRegistry.GetChartType(series.ChartType);
                            
							// Add each data point as a legend item
							if(chartType.DataPointsInLegend)
							{
								// Check if series has non zero X values
								bool xValueExist = false;
								foreach(DataPoint point in series.Points)
								{
									if(point.XValue != 0.0)
									{
										xValueExist = true;
										break;
									}
								}

								// The counter advances for skipped points too, so layout order and
								// fallback numbers follow each point's position in the series.
								int	index = 0;
								foreach (DataPoint point in series.Points)
								{
									// Check if point is empty
									if(point.Empty)
									{
										index++;
										continue;
									}

									// Check, if this data point should not be shown in legend
									if (!point.ShowInLegend)
									{
										index++;
										continue;
									}
	
									// Check if series 3D enabled
									bool is3DSeries = this.Common.Chart.ChartAreas[series.ChartArea].Area3DStyle.Enable3D;

									// Create new legend item and add it to the series
									LegendItem item = new LegendItem(point.Label, point.Color, "");
									item.SetReferences(this.Common, series);
									item.SetDataPointAttributes(point, is3DSeries);
									item.ToolTip = point.ReplaceKeywords(point.LegendToolTip);
									item.Name = point.ReplaceKeywords(point.LegendText);
									item.SetLayoutOrder(index++);
									if(item.Name.Length == 0)
									{
										item.Name = point.ReplaceKeywords(point.Label.Length > 0 ? point.Label : point.AxisLabel);
									}
									if(item.Name.Length == 0)
									{
										if(xValueExist)
										{
											item.Name = Utils.ValueToString(series.YValuesPerPoint, this, point.XValue, "", point.series.XValueType, ChartElementType.LegendItem);
										}
									}
									if(item.Name.Length == 0)
									{
										item.Name = StringDecoder.Decode("ᒹᓘᓒᓗᓝᒉ") + index.ToString();
									}
									this._legendItems.Add(item);
								}
							}
							// Add only one legend item
							else
							{
								// Check, if this series should not be shown in legend
								if(!series.ShowInLegend)
								{
									continue;
								}
								
								// The caption defaults to the series name, and a nonempty
								// LegendText replaces it after keyword substitution.
								LegendItem	item = new LegendItem(series.Name, series.Color, "");
								item.SetReferences(this.Common, series);
								item.ToolTip = series.ReplaceKeywords(series.LegendToolTip);
                                if (series.LegendText.Length > 0)
                                {
                                    item.Name = series.ReplaceKeywords(series.LegendText);
                                }
                                this._legendItems.Add(item);
							}
						}
					}
				}
			}

			// Add custom legend items
			foreach (LegendItem item in this.CustomItems)
			{
				// Custom items are added last, so they occupy the final cells in column-major
				// order.
				this._legendItems.Add(item);
			}

			// No items exist in the Legend
			if (this._legendItems.Count == 0)
			{
				// In design mode an empty legend gets one line-style placeholder item, so it still
				// has a size and can be seen in the designer.
				if (this.Common != null && this.Common.Chart != null && this.Common.Chart.IsDesignMode())
				{
					LegendItem		item = new LegendItem(this.Name + StringDecoder.Decode("ᒉᒖᒉᒮᓖᓙᓝᓢ"), Color.White, "");
					item.Style = LegendImageStyle.Line;
					this._legendItems.Add(item);
				}
			}
		}


		/// <summary>
		/// Register the legend area as a hot region
		/// </summary>
		/// <param name="graph">Reference to the chart graphics object</param>
		internal void RegisterArea(ChartGraphics graph)
		{
			// The whole legend rectangle is registered as a single legend-area region; PaintLegend
			// adds per-item regions separately.
			this.Common.HotRegionsList.AddHotRegion(
				this.Position.ToRectangleF(),
				this,
				ChartElementType.LegendArea,
				true);
		}

		/// <summary>
		/// Draws a legend
		/// </summary>
		/// <param name="graph">Reference to Graphics object</param>
		internal void PaintLegend(
			ChartGraphics graph)
		{
			// Verify that Legend is enabled
			if(!this.Enabled)
			{
				return;
			}

			Common.TraceWrite(StringDecoder.Decode("ᒬᓑᓊᓛᓝᒹᓊᓒᓗᓝᓒᓗᓐ"), StringDecoder.Decode("ᒫᓎᓐᓒᓗᒉᓍᓛᓊᓠᓒᓗᓐᒉᓝᓑᓎᒉᓌᓑᓊᓛᓝᒐᓜᒉᓕᓎᓐᓎᓗᓍᒗ"));
			
			// Fill legend items collection
			this.FillLegendItemColection();

			// Check if there are items for legend.
			if(this._legendItems.Count == 0)
			{
				// With no items, nothing is drawn and no events are raised.
				return;
			}
			// Check that there is a least one item with not empty name
			bool anyLegendItems = false;
			foreach(LegendItem legendItem in this._legendItems)
			{
				if(legendItem.Name.Length > 0)
				{
					anyLegendItems = true;
					break;
				}
			}
			if(!anyLegendItems)
			{
				return;
			}

			// Calculate item size
			this.CalculateItemSize(graph);

			// Paint background with border
			if(Common.ProcessModePaint)
			{
				graph.BeginElementDrawing();
				graph.FillRectangleRel(
					this.Position.ToRectangleF(), 
					this.BackColor, 
					this.BackHatchStyle, 
					this.BackImage, 
					this.BackImageMode, 
					this.BackImageTranspColor,
					this.BackImageAlign,
					this.BackGradientType, 
					this.BackGradientEndColor,
					this.BorderColor,
					this.BorderWidth,
					this.BorderStyle,
					this.ShadowColor,
					this.ShadowOffset,
					PenAlignment.Inset);
				graph.EndElementDrawing();

				// Fire paint event for the Legend
				Common.ChartPicture.FireChartPaintEvent(this, new ChartPaintEventArgs(graph, Common, this.Position));
			}

			// Add hot regions
			if(Common.ProcessModeRegions)
			{
				this.RegisterArea(graph);
			}

			// Set text format
			StringFormat format = StringFormat.GenericDefault;
			// Captions are centered vertically in their cells and trimmed with an ellipsis when
			// too long.
			format.LineAlignment = StringAlignment.Center;
			format.Trimming = StringTrimming.EllipsisCharacter;

			// Create brush
			SolidBrush	fontBrush = new SolidBrush(this.FontColor);

			SizeF borderSize = graph.GetRelativeSize(new SizeF(this.BorderWidth, this.BorderWidth));

			RectangleF legendPosition = RectangleF.Empty;
			RectangleF itemPosition = RectangleF.Empty;
			// columnSize caches the width of the current column. It is zero at the start of each
			// column, which triggers a re-measure.
			float columnSize = 0f;
			// Running X offset of the current column: it starts at the centering space and grows
			// by each finished column's width.
			float calculatedColumnSpace = this._columnSpace;
			int columnCounter = 0;
			int rowCounter = 0;
			int itemCounter = 0;
			foreach( LegendItem legItem in this._legendItems )
			{
				string toolTip = legItem.ReplaceKeywords(legItem.ToolTip);
				string tag = string.Empty;

				// Calculate legend item cell position
				legendPosition.Y = this.Position.Y + borderSize.Height + this._verticalSpace + this._cellSize.Height * rowCounter;
				legendPosition.Height = this._cellSize.Height; 
				if (this._equallySpacedItems)
				{
					legendPosition.X = this.Position.X + borderSize.Width + this._horizontalSpace + this._cellSize.Width * columnCounter;
					legendPosition.Width = this._cellSize.Width;
				}
				else
				{
					// The column width is measured from its widest caption with the same 1.1
					// factor, symbol, padding and margin terms used in CalculateItemSize.
					if (columnSize == 0)
					{
						for (int _rowCounter = 0; _rowCounter < this._layoutRows; _rowCounter++)
						{
							int itemIndex = columnCounter * this._layoutRows + _rowCounter;
							if (itemIndex < this._legendItems.Count)
							{
								SizeF size = graph.MeasureStringRel(this._legendItems[itemIndex].Name, this._itemFont != null ? this._itemFont : this.Font);
								size.Width*=1.1f;
								size.Width = size.Width + this._itemSize.Width + this._itemPadding + this._horizontalSpace;
								columnSize = Math.Max(columnSize, size.Width);
							}
						}
					}
					legendPosition.X = this.Position.X + graph.GetRelativeSize(new SizeF(this.BorderWidth, this.BorderWidth)).Width + this._horizontalSpace + calculatedColumnSpace;
					legendPosition.Width = (float)columnSize;
				}

				// Shrink legend cell size to fit specified area
				itemPosition = legendPosition;
				itemPosition.Y += (legendPosition.Height - this._itemSize.Height) / 2F;
				itemPosition.Width = this._itemSize.Width;
				itemPosition.Height = this._itemSize.Height;
				itemPosition.Intersect(this.Position.ToRectangleF());

				// In non interactive modes
				if(Common.ProcessModePaint)
				{
					if( legItem.Image.Length > 0)
					{
						RectangleF	imageRect = RectangleF.Empty;
						System.Drawing.Image image = Common.ImageLoader.GetAdjustedImage(legItem.Image);
						imageRect.Width = image.Size.Width;
						imageRect.Height = image.Size.Height;
						imageRect = graph.GetRelativeRectangle(imageRect);

						// The image is shrunk uniformly by the larger overflow ratio and never
						// enlarged. Example: a 10 x 4 image in a 5 x 5 box gives coef = 10 / 5 =
						// 2, so it becomes 5 x 2 and is centered.
						float coef = 1;
						if( imageRect.Height > itemPosition.Height )
						{
							coef = imageRect.Height / itemPosition.Height;
						}
						if( imageRect.Width > itemPosition.Width )
						{
							coef = Math.Max(coef, imageRect.Width / itemPosition.Width);
						}
						imageRect.Height = imageRect.Height / coef;
						imageRect.Width = imageRect.Width / coef;

						imageRect.X = itemPosition.X + itemPosition.Width / 2F - imageRect.Width / 2F;
						imageRect.Y = itemPosition.Y + itemPosition.Height / 2F - imageRect.Height / 2F;

						graph.DrawImage(
							legItem.Image,
							imageRect);						
					}
					else
					{
						// Draw rectangle symbol
						if (legItem.Style == LegendImageStyle.Rectangle)
						{
							// Rectangle symbols draw with the item's fill but cap the border at 2
							// and the shadow at 3, so thick series styling stays inside the small
							// box.
							graph.StartHotRegion(tag, toolTip);
							graph.BeginElementDrawing();
							graph.FillRectangleRel(
								itemPosition,
								legItem.Color,
								legItem.HatchStyle,
								legItem.BackImage,
								legItem.BackImageMode, 
								legItem.BackImageTransparentColor,
								legItem.BackImageAlign,
								legItem.GradientType,
								legItem.GradientEndColor,
								legItem.BorderColor,
								(legItem.BorderWidth > 2 ? 2 : legItem.BorderWidth),
								legItem.BorderStyle,
								legItem.ShadowColor,
								(legItem.ShadowOffset > 3 ? 3 : legItem.ShadowOffset),
								PenAlignment.Inset);
							graph.EndElementDrawing();
							graph.EndHotRegion();
						}

						// Draw line
						if(legItem.Style == LegendImageStyle.Line)
						{
							// A horizontal line through the middle of the symbol box, with width
							// capped at 3 and shadow at 3.
							PointF linePoint1 = new PointF();
							linePoint1.X = itemPosition.X;
							linePoint1.Y = itemPosition.Y + itemPosition.Height / 2F;

							PointF linePoint2 = new PointF();
							linePoint2.Y = linePoint1.Y;
							linePoint2.X = itemPosition.Right;

							graph.StartHotRegion( tag, toolTip );
							graph.BeginElementDrawing();
							graph.DrawLineRel(
								legItem.Color,
								(legItem.BorderWidth > 3 ? 3 : legItem.BorderWidth),
								legItem.BorderStyle,
								linePoint1,
								linePoint2,
								legItem.ShadowColor,
								(legItem.ShadowOffset > 3 ? 3 : legItem.ShadowOffset));
							graph.EndElementDrawing();
							graph.EndHotRegion();
						}

						// Draw marker
						if (legItem.Style == LegendImageStyle.Line || legItem.Style == LegendImageStyle.Marker)
						{
							MarkerStyle		markerStyle = legItem.MarkerStyle;
							if (legItem.Style == LegendImageStyle.Marker)
							{
								// Marker style draws a circle when the item has no marker style;
								// Line style draws a marker only if one is set or an image is
								// given.
								markerStyle = (legItem.MarkerStyle == MarkerStyle.None) ? MarkerStyle.Circle : legItem.MarkerStyle;
							}
							if(markerStyle != MarkerStyle.None || legItem.MarkerImage.Length > 0)
							{
								RectangleF itemPositionAbs = graph.GetAbsoluteRectangle(itemPosition);
								// The marker size is the smaller of MarkerSize and the box's
								// shorter side in pixels, or two thirds of it for Line style.
								// Example: a 12 x 9 px box on a line gives 2 * (9 / 3) = 6, so
								// MarkerSize 8 draws at 6.
								int size = (int)Math.Min(itemPositionAbs.Width, itemPositionAbs.Height);
								size = (int)Math.Min(legItem.MarkerSize, legItem.Style == LegendImageStyle.Line ? 2f*(size/3f) : size);

								PointF markerPoint = new PointF();
								markerPoint.X = itemPosition.X + itemPosition.Width / 2F;
								markerPoint.Y = itemPosition.Y + itemPosition.Height / 2F;

								// Calculate marker image dimensions
								RectangleF	markerImageRect = RectangleF.Empty;
								if(legItem.MarkerImage.Length > 0)
								{
									System.Drawing.Image image = Common.ImageLoader.GetAdjustedImage(legItem.MarkerImage);
									markerImageRect.Width = image.Size.Width;
									markerImageRect.Height = image.Size.Height;
									markerImageRect = graph.GetRelativeRectangle(markerImageRect);

									// Marker images are shrunk the same way as item images,
									// keeping the aspect ratio and never enlarging.
									float coef = 1;
									if( markerImageRect.Height > itemPosition.Height )
									{
										coef = markerImageRect.Height / itemPosition.Height;
									}
									if( markerImageRect.Width > itemPosition.Width )
									{
										coef = Math.Max(coef, markerImageRect.Width / itemPosition.Width);
									}
									markerImageRect.Height = markerImageRect.Height / coef;
									markerImageRect.Width = markerImageRect.Width / coef;
								}

								graph.StartHotRegion( tag, toolTip );
								graph.BeginElementDrawing();
								// Empty marker colors fall back to the item's fill and border
								// colors.
								graph.DrawMarkerRel(
									markerPoint,
									markerStyle,
									size,
									(legItem.MarkerColor == Color.Empty ? legItem.Color : legItem.MarkerColor),
									(legItem.MarkerBorderColor == Color.Empty ? legItem.BorderColor : legItem.MarkerBorderColor),
									1,
									legItem.MarkerImage,
									legItem.MarkerImageTransparentColor,
									(legItem.ShadowOffset > 3 ? 3 : legItem.ShadowOffset),
									legItem.ShadowColor,
									graph.GetAbsoluteRectangle(markerImageRect));
								graph.EndElementDrawing();
								graph.EndHotRegion();
							}
						}
					}
				}

				// Calculate font position
				itemPosition = legendPosition;
				// The caption box starts after the symbol and padding and takes the rest of the
				// cell, clipped to the legend.
				itemPosition.X += this._itemSize.Width + this._itemPadding;
				itemPosition.Width = (legendPosition.Width - this._itemSize.Width - this._itemPadding);
				itemPosition.Height = this._cellSize.Height;
				itemPosition.Intersect(this.Position.ToRectangleF());

				// Limit text to whole lines only if one line fits into the cell.
				SizeF fontSizeF = graph.MeasureStringRel(StringDecoder.Decode("ᒲ"), this._itemFont != null? this._itemFont : this.Font, new SizeF(100, 100), format);
				if( fontSizeF.Height > itemPosition.Height && (format.FormatFlags & StringFormatFlags.LineLimit) != 0)
				{
					format.FormatFlags ^= StringFormatFlags.LineLimit;
				}
				else if( fontSizeF.Height < itemPosition.Height && (format.FormatFlags & StringFormatFlags.LineLimit) == 0)
				{
					format.FormatFlags |= StringFormatFlags.LineLimit;
				}

				// Draw Text
				graph.StartHotRegion(tag, toolTip);
				graph.BeginElementDrawing();
				graph.DrawStringRel(
					legItem.Name,
					this._itemFont != null ? this._itemFont : this.Font,
					fontBrush,	
					itemPosition,
					format);
				graph.EndElementDrawing();
				graph.EndHotRegion();

				if(Common.ProcessModeRegions)
				{
					string mapAreaName = string.Empty;
					string mapAreaAttributes = string.Empty;
					// Each item also registers its full cell as a region carrying its tooltip and
					// URL.
					Common.HotRegionsList.AddHotRegion(graph, legendPosition, legItem.ToolTip, mapAreaName, mapAreaAttributes, legItem, ChartElementType.LegendItem, legItem.URL);
				}
                
				// Items are laid out by columns, next column if current column is full
				if (++rowCounter >= this._layoutRows)
				{
					rowCounter = 0;
					columnCounter++;
					calculatedColumnSpace += columnSize;
					columnSize = 0;
				}
                itemCounter++;
			}

			// The brush is created once per paint and released after the last item.
			fontBrush.Dispose();

			// Fire Paint end
			if(Common.ProcessModePaint)
			{
				Common.ChartPicture.FireChartPaintedEvent(this, new ChartPaintEventArgs(graph, Common, this.Position));
			}

			Common.TraceWrite(StringDecoder.Decode("ᒬᓑᓊᓛᓝᒹᓊᓒᓗᓝᓒᓗᓐ"), StringDecoder.Decode("ᒮᓗᓍᒉᓍᓛᓊᓠᓒᓗᓐᒉᓝᓑᓎᒉᓌᓑᓊᓛᓝᒐᓜᒉᓕᓎᓐᓎᓗᓍᒗ"));
		}

		/// <summary>
		/// Invalidates the chart control that hosts the legend
		/// </summary>
		/// <param name="invalidateLegendOnly">Invalidate only the legend area</param>
		internal void InvalidateChart(bool invalidateLegendOnly)
		{
			// Get the chart control from the service container
			if (this._chart == null && this.Common != null && this.Common.container != null)
			{
				// The control is found through the container's service provider once and then
				// cached.
				this._chart = (Chart)((IServiceProvider)this.Common.container).GetService(typeof(Chart));
			}

			// Nothing is invalidated while the chart has invalidation disabled or no control is
			// found.
			if (this._chart != null && !this._chart.disableInvalidates)
			{
				if (invalidateLegendOnly)
				{
					Rectangle invalRect = this._chart.ClientRectangle;
					// The percentage position is converted to pixels using (size - 1) / 100.
					// Example: X = 80 on a 501-pixel-wide chart gives 80 * 500 / 100 = 400. A
					// zero-size position leaves the whole client rectangle.
					if (this.Position.Width != 0 && this.Position.Height != 0)
					{
						// Convert relative position to absolute coordinates
						invalRect.X = (int)(this.Position.X * (this.Common.ChartPicture.Width - 1) / 100F);
						invalRect.Y = (int)(this.Position.Y * (this.Common.ChartPicture.Height - 1) / 100F);
						invalRect.Width = (int)(this.Position.Width * (this.Common.ChartPicture.Width - 1) / 100F);
						invalRect.Height = (int)(this.Position.Height * (this.Common.ChartPicture.Height - 1) / 100F);

						// Take border and shadow into account
						invalRect.Inflate(this.BorderWidth + this.ShadowOffset + 1, this.BorderWidth + this.ShadowOffset + 1);
					}

					// The dirty flag is set before each invalidation, for both the partial and the
					// full case.
					this._chart.dirtyFlag = true;
					this._chart.Invalidate(invalRect);
					return;
				}

				this._chart.dirtyFlag = true;
				this._chart.Invalidate();
			}
		}

		#endregion
		#region Properties

		/// <summary>
		/// Name of the Legend user can refer to later from the Series.Legend property
		/// </summary>
		[
		NotifyParentProperty(true),
		Bindable(true),
		Description("Legend name."),
		Category("Misc")
		]
		public string Name
		{
			get
			{
				return this._name;
			}
			// Setting the current name again does nothing. A legend already holding the default
			// name cannot be renamed and the call is silently ignored; empty names throw, and so
			// do names already in the chart's legend list when chart references exist.
			set
			{
				if(value != this._name)
				{
					// Default legend can't have a name
					if(this._name == StringDecoder.Decode("ᒭᓎᓏᓊᓞᓕᓝ"))
					{
						return;
					}

					// Name can't be empty
					if(value == null || value.Length == 0)
					{
						throw (new ArgumentException(StringDecoder.Decode("ᒵᓎᓐᓎᓗᓍᒉᓗᓊᓖᓎᒉᓌᓊᓗᒉᓗᓘᓝᒉᓋᓎᒉᓎᓖᓙᓝᓢᒗ")));
					}

					// Name of the Legend can't be repeated in the legends collection
					if(Common != null && Common.ChartPicture != null && Common.ChartPicture.Legends.GetIndex(value) != -1)
					{
						throw(new ArgumentException(StringDecoder.Decode("ᒵᓎᓐᓎᓗᓍᒉᓠᓒᓝᓑᒉᓗᓊᓖᓎᒉᒋ") + value + StringDecoder.Decode("ᒋᒉᓊᓕᓛᓎᓊᓍᓢᒉᓎᓡᓒᓜᓝᒗᒉᒹᓕᓎᓊᓜᓎᒉᓜᓙᓎᓌᓒᓏᓢᒉᓊᒉᓞᓗᓒᓚᓞᓎᒉᓗᓊᓖᓎᒗ")));
					}

					this._name = value;
				}
			}
		}

		/// <summary>
		/// Defines name of the chart area the legend is docked to inside or outside (Docking)
		/// </summary>
		[ 
		Description("Chart area name the legend is docked to inside or outside."),
		Category("Docking"),
		TypeConverter(typeof(Dundas.Charting.WinControl.Design.LegendAreaNameConverter)),
		DefaultValue("NotSet"),
		NotifyParentProperty(true), 
		Bindable(true)
		]
		public string	DockToChartArea
		{
			get
			{
				return this._chartAreaName;
			}
			// An empty value stores the default constant; a change forces a full-chart
			// invalidation because docking affects the layout of the other elements.
			set
			{
				if(value != this._chartAreaName)
				{
					if( value.Length == 0 )
					{
						this._chartAreaName = StringDecoder.Decode("ᒷᓘᓝᒼᓎᓝ");
					}
					else
					{
						this._chartAreaName = value;
					}
					this.InvalidateChart(false);
				}
			}
		}

		/// <summary>
		/// Indicates that legend is docked inside chart area
		/// </summary>
		[ 
		Description("Indictaes that legend is docked inside chart area. DockToChartArea property must be set first."),
		Category("Docking"),
		DefaultValue(true), 
		NotifyParentProperty(true), 
		Bindable(true)
		]
		public bool	DockInsideChartArea
		{
			get
			{
				return this._dockInsideChartArea;
			}
			// Only an actual change invalidates, and the whole chart is redrawn because the
			// placement changes.
			set
			{
				if(value != this._dockInsideChartArea)
				{
					this._dockInsideChartArea = value;
					this.InvalidateChart(false);
				}
			}
		}

		/// <summary>
		/// Legend position inside or outside chart area
		/// </summary>
		[ 
		Description("Legend rectangle position."),
		Category("Appearance"),
		NotifyParentProperty(true), 
		DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content),
		Bindable(true),
		DefaultValue( typeof( ElementPosition ), "Auto" ),
		SerializationVisibilityAttribute(SerializationVisibility.Element),
		TypeConverter(typeof(Dundas.Charting.WinControl.Design.ElementPositionConverter))
		]
		public ElementPosition Position
		{
			get
			{
				// In the server size-before-paint mode, callers get a fresh copy instead of the
				// stored position: a new automatic one when Auto is set, otherwise a non-automatic
				// copy of the stored coordinates.
				if (this.Common != null && this.Common.Chart != null && this.Common.Chart.IsServerSizeBeforePaintMode)
				{
					if (this._position.Auto)
					{
						return new ElementPosition();
					}
					else
					{
						ElementPosition		position = new ElementPosition();
						position.Auto = false;
						position.SetStorage(_position.X, _position.Y, _position.Width, _position.Height);
						return position;
					}					
				}
				return this._position;
			}
			// The reference is replaced as a whole; the new position's Common is not set here.
			set
			{
				this._position = value;
				this.InvalidateChart(false);
			}
		}

		/// <summary>
		/// All legend items are equally spaced if set to true
		/// </summary>
		[ 
		Description("Indicates that all legend items are equally spaced."),
		Category("Appearance"),
		DefaultValue(false), 
		NotifyParentProperty(true), 
		Bindable(true)
		]
		public bool EquallySpacedItems
		{
			get
			{
				return this._equallySpacedItems;
			}
			// Switches between uniform cells and per-column widths, which changes both the
			// measured size and the drawn layout.
			set
			{
				this._equallySpacedItems = value;
				this.InvalidateChart(false);
			}
		}

		/// <summary>
		/// Legend visibility
		/// </summary>
		[ 
		Description("Legend is not visible if set to false."),
		Category("Appearance"),
		DefaultValue(true),
		NotifyParentProperty(true), 
		ParenthesizePropertyName(true),
		Bindable(true)
		]
		public bool Enabled
		{
			get
			{
				return this._enabled;
			}
			// Disabling makes MeasureLegend return an empty size and PaintLegend return at once.
			set
			{
				this._enabled = value;
				this.InvalidateChart(false);
			}
		}

		/// <summary>
		/// Legend text automatic fit flag
		/// </summary>
		[ 
		Description("Legend text automatic fitting flag."),
		Category("Appearance"),
		DefaultValue(true),
		NotifyParentProperty(true), 
		Bindable(true)
		]
		public bool AutoFitText
		{
			get
			{
				return this._autoFitText;
			}
			// Turning fitting on replaces the legend font with an 8-point font of the same family
			// and style and disposes the old one. Turning it off keeps the current font.
			set
			{
				this._autoFitText = value;
				if( this._autoFitText == true )
				{
					if(this._font != null)
					{
						Font tempFont = new Font(this._font.FontFamily, 8, this._font.Style);
						this._font.Dispose();
						this._font = tempFont;
					}
					else
					{
						this._font = new Font(ChartPicture.GetDefaultFontFamilyName(), 8);
					}
				}
				this.InvalidateChart(false);
			}
		}

		/// <summary>
		/// Legend style: column, row or table.
		/// </summary>
		[ 
		Description("Legend style."),
		Category("Appearance"),
		DefaultValue(LegendStyle.Column),
		NotifyParentProperty(true), 
		ParenthesizePropertyName(true),
		Bindable(true)
		]
		public LegendStyle LegendStyle
		{
			get
			{
				return this._style;
			}
			// Column, Row and Table select the grid rules in MeasureLegend and CalculateItemSize.
			set
			{
				this._style = value;
				this.InvalidateChart(false);
			}
		}

		/// <summary>
		/// Legend item's text font
		/// </summary>
		[ 
		Description("Legend item's text font."),
		Category("Appearance"),
		NotifyParentProperty(true), 
		Bindable(true),
		DefaultValue(typeof(System.Drawing.Font), "Microsoft Sans Serif, 8pt")
		]
		public Font Font
		{
			get
			{
				return this._font;
			}
			// Assigning a font turns auto-fit off first, so the explicit font is kept and no
			// fitted font is built from it.
			set
			{
				this.AutoFitText = false;
				this._font = value;
				this.InvalidateChart(false);
			}
		}

		/// <summary>
		/// Legend font color
		/// </summary>
		[ 
		Description("Legend font color"),
		Category("Appearance"),
		DefaultValue(typeof(Color), "Black"),
		NotifyParentProperty(true), 
		Bindable(true)
		]
		public Color FontColor
		{
			get
			{
				return this._fontColor;
			}
			// Appearance-only changes invalidate just the legend area, unlike layout changes,
			// which redraw the whole chart.
			set
			{
				this._fontColor = value;
				this.InvalidateChart(true);
			}
		}

		/// <summary>
		/// Legend alignment
		/// </summary>
		[ 
		Description("Legend alignment. Legend Position must be set to 'Auto' for this property to work."),
		Category("Docking"),
		NotifyParentProperty(true), 
		DefaultValue(StringAlignment.Near),
		Bindable(true)
		]
		public StringAlignment Alignment
		{
			get
			{
				return this._elementAlign;
			}
			// Used by DockWithinArea to place the box along the docked edge: Near, Center or Far.
			set
			{
				this._elementAlign = value;
				this.InvalidateChart(false);
			}
		}

		/// <summary>
		/// Legend docking mode
		/// </summary>
		[ 
		Description("Legend docking.  Legend Position must be set to 'Auto' for this property to work."),
		Category("Docking"),
		NotifyParentProperty(true), 
		DefaultValue(LegendDocking.Right),
		Bindable(true)
		]
		public LegendDocking Docking
		{
			get
			{
				return this._docking;
			}
			// Selects the edge in DockWithinArea and whether MeasureLegend prefers wider
			// (Top/Bottom) or taller (Left/Right) tables.
			set
			{
				this._docking = value;
				this.InvalidateChart(false);
			}
		}

		/// <summary>
		/// Legend shadow offset
		/// </summary>
		[ 
		Description("Legend shadow offset. Set negative value to change shadow direction."),
		Category("Appearance"),
		NotifyParentProperty(true), 
		Bindable(true),
		DefaultValue(0)
		]
		public int ShadowOffset
		{
			get
			{
				return this._shadowOffset;
			}
			// The offset also enlarges the invalidated area in InvalidateChart.
			set
			{
				this._shadowOffset = value;
				this.InvalidateChart(false);
			}
		}

		/// <summary>
		/// Legend shadow color
		/// </summary>
		[ 
		Description("Legend shadow color."),
		Category("Appearance"),
		NotifyParentProperty(true), 
		DefaultValue(typeof(Color), "128, 0, 0, 0"),
		Bindable(true)
		]
		public Color ShadowColor
		{
			get
			{
				return this._shadowColor;
			}
			// Like the other color setters, this invalidates only the legend area.
			set
			{
				this._shadowColor = value;
				this.InvalidateChart( true );
			}
		}

		/// <summary>
		/// The element's background color
		/// </summary>
		[ 
		Description("Legend background color"),
		Category("Appearance"),
		NotifyParentProperty(true), 
		DefaultValue(typeof(Color), ""),
		Bindable(true)
		]
		public Color BackColor
		{
			get
			{
				return this._backColor;
			}
			set
			{
				this._backColor = value;
				this.InvalidateChart( true );
			}
		}

		/// <summary>
		/// Element's border color attribute
		/// </summary>
		[ 
		Description("Legend border color"),
		Category("Appearance"),
		NotifyParentProperty(true), 
		DefaultValue(typeof(Color), ""),
		Bindable(true)
		]
		public Color BorderColor
		{
			get
			{
				return this._borderColor;
			}
			set
			{
				this._borderColor = value;
				this.InvalidateChart( true );
			}
		}

		/// <summary>
		/// Entry's border style attribute
		/// </summary>
		[ 
		Description("Legend border style"),
		Category("Appearance"),
		NotifyParentProperty(true), 
		Bindable(true),
		DefaultValue(ChartDashStyle.Solid)
		]
		public ChartDashStyle BorderStyle
		{
			get
			{
				return this._borderStyle;
			}
			set
			{
				this._borderStyle = value;
				this.InvalidateChart( true );
			}
		}

		/// <summary>
		/// Element's border width attribute
		/// </summary>
		[ 
		Description("Legend border width"),
		Category("Appearance"),
		NotifyParentProperty(true), 
		Bindable(true),
		DefaultValue(1)
		]
		public int BorderWidth
		{
			get
			{
				return this._borderWidth;
			}
			// Negative widths throw. A width change invalidates the whole chart because the border
			// takes part in the legend size.
			set
			{
				if (value < 0)
				{
					throw( new ArgumentOutOfRangeException( StringDecoder.Decode("ᒫᓘᓛᓍᓎᓛᒉᓀᓒᓍᓝᓑ"), StringDecoder.Decode("ᒵᓎᓐᓎᓗᓍᒉᒖᒉᒫᓘᓛᓍᓎᓛᒉᓠᓒᓍᓝᓑᒉᓖᓞᓜᓝᒉᓋᓎᒉᓎᓚᓞᓊᓕᒉᓝᓘᒉᓘᓛᒉᓐᓛᓎᓊᓝᓎᓛᒉᓝᓑᓊᓗᒉᒙᒗ")) );
				}
				this._borderWidth = value;
				this.InvalidateChart( false );
			}
		}

		/// <summary>
		/// Name of the background image
		/// </summary>
		[ 
		Description("Legend background image"),
		Category("Appearance"),
		NotifyParentProperty(true), 
		Editor(typeof(Dundas.Charting.WinControl.Design.ImageValueEditor), typeof(UITypeEditor)),
		Bindable(true),
		DefaultValue("")
		]
		public string BackImage
		{
			get
			{
				return this._backImage;
			}
			// The name is passed on to the background fill when the legend is painted.
			set
			{
				this._backImage = value;
				this.InvalidateChart( true );
			}
		}

		/// <summary>
		/// Background image mode
		/// </summary>
		[ 
		Description("Legend background image drawing mode."),
		Category("Appearance"),
		Bindable(true),
		NotifyParentProperty(true), 
		DefaultValue(ChartImageWrapMode.Tile)
		]
		public ChartImageWrapMode BackImageMode
		{
			get
			{
				return this._backImageMode;
			}
			set
			{
				this._backImageMode = value;
				this.InvalidateChart( true );
			}
		}

		/// <summary>
		/// Color to be made transparent in the fill image
		/// </summary>
		[ 
		Description("Background image transparent color."),
		Category("Appearance"),
		NotifyParentProperty(true), 
		DefaultValue(typeof(Color), ""),
		Bindable(true)
		]
		public Color BackImageTranspColor
		{
			get
			{
				return this._backImageTransparentColor;
			}
			set
			{
				this._backImageTransparentColor = value;
				this.InvalidateChart( true );
			}
		}

		/// <summary>
		/// Indicates the relative position of the back image in the element.
		/// </summary>
		[ 
		Description("Background image alignment used by Unscaled drawing mode."),
		Category("Appearance"),
		NotifyParentProperty(true), 
		Bindable(true),
		DefaultValue(ChartImageAlign.TopLeft)
		]
		public ChartImageAlign BackImageAlign
		{
			get
			{
				return this._backImageAlign;
			}
			set
			{
				this._backImageAlign = value;
				this.InvalidateChart( true );
			}
		}

		/// <summary>
		/// Gradient Type attribute
		/// </summary>
		[ 
		Description("Legend background gradient type."),
		Category("Appearance"),
		NotifyParentProperty(true), 
		Editor(typeof(Dundas.Charting.WinControl.Design.GradientEditor), typeof(UITypeEditor)),
		Bindable(true),
		DefaultValue(GradientType.None)
		]
		public GradientType BackGradientType
		{
			get
			{
				return this._backGradientStyle;
			}
			set
			{
				this._backGradientStyle = value;
				this.InvalidateChart( true );
			}
		}

		/// <summary>
		/// End gradient color of entry and hatching
		/// </summary>
		[ 
		Description("Legend background gradient end and hatch color."),
		Category("Appearance"),
		NotifyParentProperty(true), 
		Bindable(true),
		DefaultValue(typeof(Color), "")
		]
		public Color BackGradientEndColor
		{
			get
			{
				return this._backGradientEndColor;
			}
			set
			{
				this._backGradientEndColor = value;
				this.InvalidateChart( true );
			}
		}

		/// <summary>
		/// Hatch style attribute
		/// </summary>
		[ 
		Description("Background hatch style"),
		Category("Appearance"),
		NotifyParentProperty(true), 
		Editor(typeof(Dundas.Charting.WinControl.Design.HatchStyleEditor), typeof(UITypeEditor)),
		Bindable(true),
		DefaultValue(ChartHatchStyle.None)
		]
		public ChartHatchStyle BackHatchStyle
		{
			get
			{
				return this._backHatchStyle;
			}
			set
			{
				this._backHatchStyle = value;
				this.InvalidateChart(true);
			}
		}

		/// <summary>
		/// Custom Images Collection
		/// </summary>
		[ 
		Category("Appearance"),
		NotifyParentProperty(true), 
		Bindable(true),
		DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content),
		Editor(typeof(Dundas.Charting.WinControl.Design.LegendItemCollectionEditor), typeof(UITypeEditor)),
		Description("Legend custom items collection.")
		]
		public LegendItemsCollection	CustomItems
		{
			// Read-only; items are added to the collection itself and are appended after the
			// series items in every layout.
			get
			{
				return this._customItems;
			}
		}

		/// <summary>
		/// Chart area name which the legend is drawn inside 
		/// </summary>
		[ 
		Description("Specify chart area name inside which the legend is drawn.  Legend Position must be set to 'Auto' for this property to work."),
		Category("Appearance"),
		NotifyParentProperty(true), 
		EditorBrowsableAttribute(EditorBrowsableState.Never),
		DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content),
		Bindable(false),
		SerializationVisibilityAttribute(SerializationVisibility.Hidden),
		DefaultValue("NotSet"),
		TypeConverter(typeof(Dundas.Charting.WinControl.Design.LegendAreaNameConverter)),
		Browsable(false)
		]
		public string InsideChartArea
		{
			get
			{
				// A hidden alias of DockToChartArea. In the server size-before-paint mode it
				// reports the default constant instead of the stored area.
				if (this.Common != null && this.Common.Chart != null && this.Common.Chart.IsServerSizeBeforePaintMode)
				{
					return StringDecoder.Decode("ᒷᓘᓝᒼᓎᓝ");
				}
				return this.DockToChartArea;
			}
			set
			{
				// Empty input maps to the default constant before the value reaches
				// DockToChartArea, and the chart is invalidated again.
				if( value.Length == 0 )
				{
					this.DockToChartArea = StringDecoder.Decode("ᒷᓘᓝᒼᓎᓝ");
				}
				else
				{
					this.DockToChartArea = value;
				}
				this.InvalidateChart(false);
			}
		}
		#endregion
		#region Type converter

		/// <summary>
		/// Converts a legend into an instance descriptor for designer serialization
		/// </summary>
		internal class LegendConverter : TypeConverter
		{
			/// <summary>
			/// Lets the designer turn a legend into an InstanceDescriptor.
			/// </summary>
			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
			{
				if (destinationType == typeof(InstanceDescriptor))
				{
					return true;
				}
				return base.CanConvertTo(context, destinationType);
			}

			public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
			{
				if (destinationType == typeof(InstanceDescriptor))
				{
					// The descriptor points at the parameterless constructor with no arguments and
					// is marked incomplete, so designer serialization must also write the legend's
					// properties.
					ConstructorInfo constructor = typeof(Legend).GetConstructor(Type.EmptyTypes);
					return new InstanceDescriptor(constructor, null, false);
				}
				return base.ConvertTo(context, culture, value, destinationType);
			}
		}

		#endregion
	}
}
