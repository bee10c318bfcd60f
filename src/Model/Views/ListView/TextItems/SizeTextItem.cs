/*
 * Holds a list-view cell's size text: assigning Text replaces the byte count with its megabyte
 * value from the shared converter, then calls cutText, using the column width and font given at
 * construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Converters = gui.Util.Converter;

namespace gui.Model.Views.ListView.TextItems
{
    class SizeTextItem : TextItemBase, ITextItem
    {
        public new string Text 
        {
            get 
            { 
              return _text; 
            }
            set
            {
                _text = value;
                // For example, "34435425" becomes 32.84, after dividing by 1048576 and rounding to
                // two places; text that is not a number makes _text null.
                _text = Converters.convertToMBytes(_text);
                cutText(); 
            }
        }

        protected SizeTextItem()
        {
        }

        public SizeTextItem(int columnWidth, Font font)
        {
            _columnWidth = columnWidth;
            _font = font;
        }
    }
}
