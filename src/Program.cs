/*
 * Opens a window for the folder given as the first argument, or the current one, listing each
 * file's name and a size text produced by SizeTextItem.
 */
using System;
using System.IO;
using System.Windows.Forms;

using gui.Model.Views.ListView.TextItems;

namespace gui
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(createForm(args.Length > 0 ? args[0] : "."));
        }

        /// <summary>
        /// Builds a window listing each file of the folder with its size in megabytes.
        /// </summary>
        public static Form createForm(string folder)
        {
            Form form = new Form { Text = folder, Width = 480, Height = 320 };
            ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details };
            list.Columns.Add("File", 300);
            ColumnHeader sizeColumn = list.Columns.Add("Size, MB", 80);
            foreach (FileInfo file in new DirectoryInfo(folder).GetFiles())
            {
                // Each file gets its own item built from the size column's width and the list
                // font, so the size text is cut to fit that column.
                SizeTextItem size = new SizeTextItem(sizeColumn.Width, list.Font);
                size.Text = file.Length.ToString();
                list.Items.Add(new ListViewItem(new[] { file.Name, size.Text }));
            }
            form.Controls.Add(list);
            return form;
        }
    }
}
