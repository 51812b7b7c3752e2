/*
 * Options page that binds two check boxes to the shared WorksheetSettings.Default instance and
 * persists that instance on save.
 */
using System.Windows.Forms;

namespace SyneLia.DataTools.Ui.Options
{
    [SyneLia.DataTools.Interfaces.Options.OptionsUserInterface("Options.BuiltIn.Worksheet", "Worksheet", "General")]
    public partial class WorksheetOptionsControl : BaseOptionsControl
    {

        public WorksheetOptionsControl()
        {
            InitializeComponent();
        }

        public override void LoadOptions()
        {
            multiSelectCheckEdit.DataBindings.Add("Checked", SyneLia.DataTools.Engine.Options.WorksheetSettings.Default, "MultiSelectDefault");

            adjustRowHeightCheckEdit.DataBindings.Add("Checked", SyneLia.DataTools.Engine.Options.WorksheetSettings.Default, "AdjustRowHeight");
        }

        public override void SaveOptions()
        {
            // Edits already reach the shared settings object through the bindings, so saving only
            // has to persist it.
            SyneLia.DataTools.Engine.Options.WorksheetSettings.Default.Save();
        }
    }
}
