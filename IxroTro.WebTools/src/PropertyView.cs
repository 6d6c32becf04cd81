namespace IxroTro.WebTools
{
    /// <summary>
    /// Contains visual information for a visual column.
    /// </summary>
    public class PropertyView
    {
        /// <summary>
        /// Constructs a PropertyView object
        /// </summary>
        /// <param name="name">The name of the property</param>
        /// <param name="visible">The visibility of the column</param>
        /// <param name="index">The physical index for the column</param>
        public PropertyView(string name, bool visible, int index)
        {
            this.Name = name;
            this.Visible = visible;
            // The index is the column's physical position, stored separately from the order of
            // these views, so reordering a list of views leaves each column's saved position
            // unchanged.
            this.Index = index;
        }
        
        /// <summary>
        /// Gets or sets the name associated with this View.
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// Gets or sets the visibility of this View.
        /// </summary>
        public bool Visible { get; set; }
        
        /// <summary>
        /// Gets or sets the physical index of this View.
        /// </summary>
        public int Index { get; set; }
    }
}
