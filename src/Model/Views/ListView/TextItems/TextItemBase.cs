/*
 * Keeps the text of a list-view cell and, whenever it is set, shortens it to fit a column width
 * measured in the given font.
 */
using System.Drawing;

using Converters = gui.Util.Converter;

namespace gui.Model.Views.ListView.TextItems
{
    abstract class TextItemBase
    {
        protected string _text;
        protected int _columnWidth;
        protected Font _font;

        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
                cutText();
            }
        }

        /// <summary>
        /// Shortens text wider than the column and ends it with "..." so that the whole fits.
        /// </summary>
        protected void cutText()
        {
            if (_text == null || Converters.getStringLength(_text, _font) <= _columnWidth)
            {
                return;
            }
            string text = _text;
            // Drops one character per pass; if nothing fits alongside the dots, the loop ends at
            // an empty string and the result is "..." alone.
            while (text.Length > 0 && Converters.getStringLength(text + "...", _font) > _columnWidth)
            {
                text = text.Substring(0, text.Length - 1);
            }
            _text = text + "...";
        }
    }
}
