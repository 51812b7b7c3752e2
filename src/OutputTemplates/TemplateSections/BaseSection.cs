/*
 * Holds the text and description shared by template sections. ToString returns the description, so
 * lists show sections by it, and the description is null until one is set.
 */
using System;

namespace SyneLia.DataTools.OutputTemplates.TemplateSections 
{
    [Serializable]
    public class BaseSection
    {
        public BaseSection() { }

        private string _text;
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public override string ToString()
        {
            return Description;
        }


    }
}
