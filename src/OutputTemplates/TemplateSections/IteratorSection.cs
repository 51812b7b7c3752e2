namespace SyneLia.DataTools.OutputTemplates.TemplateSections
{
    /// <summary>
    /// Represents a 'template' section that will be run once for each row in the dataset.
    /// </summary>
    [System.Serializable()]
    public class IteratorSection : BaseSection
    {
        /// <summary>
        /// Gets or sets FirstText.
        /// </summary>
        public string FirstText { get; set; }
        /// <summary>
        /// Gets or sets LastText.
        /// </summary>
        public string LastText { get; set; }

        /// <summary>
        /// Inits a new instance of the IteratorSection class.
        /// </summary>
        public IteratorSection()
            : base()
        {
            // Starts every text empty rather than null, so a new section's text properties can be
            // read or appended to without a null check.
            this.Text = "";
            this.FirstText = "";
            this.LastText = "";
        }
    }
}
