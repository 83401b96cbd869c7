/*
 * Holds one list column's display settings: its fixed Id, caption, visibility, display position
 * and width.
 */
namespace ToolManager
{
    /// <summary>
    /// Container class for Column information
    /// </summary>
    public class ColumnInfo
    {
        public ColumnInfo(string id)
        {
            Id = id;
        }

        public ColumnInfo(string id, string text)
        {
            Id = id;
            Text = text;
        }

        /// <summary>
        /// Id can only be set by a constructor, so it stays fixed for the object's life.
        /// </summary>
        public string Id { get; private set; }
        public bool Visible {get;set;}
        public int DisplayIndex {get;set;}
        public int Width {get;set;}
        public string Text {get;set;}
        
        /// <summary>
        /// Copies every property into a new instance, so changes to the copy leave the original
        /// alone.
        /// </summary>
        public ColumnInfo Clone()
        {
            return new ColumnInfo(this.Id, this.Text) {
                Visible = this.Visible,
                DisplayIndex = this.DisplayIndex,
                Width = this.Width
            };
        }
    }
}
