/*
 * The rest of CoolMenuItemInfo: the constructor pairing the info with its owner and menu item,
 * and the reset of the layout rectangles before each measure.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ChartCommands
{
    internal partial class CoolMenuItemInfo
    {
        public CoolMenuItemInfo(MenuImageHost owner, MenuItem menuItem)
        {
            _owner = owner;
            _menuItem = menuItem;
            // -1: no image until one is set (ConvertToCoolMenu or SetImageIndex)
            _imageIndex = -1;
        }

        // CalculateItemRectangles adds offsets onto these, so each starts again at zero.
        private void ResetRectangles()
        {
            _item = _iconImage = _iconPad = _text = _accelerator = Rectangle.Empty;
        }
    }
}
