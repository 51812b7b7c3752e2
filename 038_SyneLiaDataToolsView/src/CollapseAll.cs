using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.View
{
    public class CollapseAll : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Closes every row group in the main view.
            base.Worksheet.MainView.CollapseAllGroups();
        }
    }
}
