namespace gui.Model.Views.ListView.TextItems
{
    /// <summary>
    /// A text shown in one list-view column.
    /// </summary>
    interface ITextItem
    {
        string Text { get; set; }
    }
}
