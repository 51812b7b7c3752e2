using System.Collections.Generic;
using SyneLia.DataTools.OutputTemplates.TemplateSections;

namespace SyneLia.DataTools.OutputTemplates
{
    /// <summary>
    /// Represents a single template.
    /// </summary>
    public class Template
    {
        /// <summary>
        /// Inits a new instance of the Template class.
        /// </summary>
        public Template()
        {
            // Both collections start empty rather than null, so callers can add sections and
            // prompts straight away.
            this.Sections = new List<BaseSection>();
            this.Prompts = new PromptList();
        }

        /// <summary>
        /// Gets or sets a list of sections.
        /// </summary>
        public List<BaseSection> Sections { get; set; }
        /// <summary>
        /// Gets or sets a list of user prompts designed to obtain metadata.
        /// </summary>
        public PromptList Prompts { get; set; }
    }
}
