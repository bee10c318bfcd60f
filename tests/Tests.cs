/*
 * Checks SizeTextItem's conversion and cutting, Converter's duration formatting, and the file
 * window built by Program.createForm against a temporary folder.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using gui.Model.Views.ListView.TextItems;
using gui.Util;

namespace gui.Tests
{
    public class Tests
    {
        [Fact]
        public void sizeCellShowsMegabytesCutToColumn()
        {
            Font font = new Font(FontFamily.GenericSansSerif, 10);
            SizeTextItem item = new SizeTextItem(200, font);
            item.Text = "34435425";
            // 34435425 / 1048576 is about 32.8401, so the expected text is megabytes to two
            // decimals in the current culture's format.
            Assert.Equal(32.84.ToString(), item.Text);
            item.Text = "3000000000";
            Assert.Equal(2861.02.ToString(), item.Text);

            // A column width of 25 can't hold the converted value, so the text must end with dots
            // and measure no wider than the column.
            item = new SizeTextItem(25, font);
            item.Text = "2000000000";
            Assert.EndsWith("...", item.Text);
            Assert.True(Converter.getStringLength(item.Text, font) <= 25);

            item.Text = "abc";
            Assert.Null(item.Text);
        }

        [Fact]
        public void durationsAsText()
        {
            Assert.Equal("00:02:03", Converter.convertDuration("123"));
            Assert.Equal("00:02:03", Converter.convertDuration(123));
            // 90061 seconds is 25 h 1 min 1 s; hours are not wrapped at 24.
            Assert.Equal("25:01:01", Converter.convertDuration(90061));
            Assert.Equal("not def", Converter.convertDuration(0));
            Assert.Null(Converter.convertDuration("x"));
        }

        [Fact]
        public void windowListsFilesWithSizes()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, "a.bin"), new byte[1048576]);
            File.WriteAllBytes(Path.Combine(folder, "b.bin"), new byte[3145728]);
            using (Form form = Program.createForm(folder))
            {
                ListView list = (ListView)form.Controls[0];
                // 1048576 and 3145728 bytes are exactly 1 and 3 MB; rows are sorted because
                // directory listing order is not fixed.
                Assert.Equal(new[] { "a.bin 1", "b.bin 3" },
                    list.Items.Cast<ListViewItem>().Select(r => r.Text + " " + r.SubItems[1].Text).OrderBy(r => r));
            }
            Directory.Delete(folder, true);
        }
    }
}
