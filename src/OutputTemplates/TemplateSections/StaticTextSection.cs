/*
 * Gives a new template section placeholder text until its Text is replaced.
 */
using System;

namespace SyneLia.DataTools.OutputTemplates.TemplateSections {
    [Serializable]
    public class StaticTextSection : BaseSection {
        public StaticTextSection() {
            this.Text = "-- This section outputs static text. Replace this with the desired content.";
        }
    }
}
