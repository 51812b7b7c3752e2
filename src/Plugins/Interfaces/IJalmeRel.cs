using System;
using System.ComponentModel.Composition;
using System.Data;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Plugins.Interfaces
{
    /// <summary>
    /// The host as a third-party plug-in sees it (the main window implements it).
    /// </summary>
    public interface IJalmeRel
    {
        IWorksheet[] Worksheets { get; }
        DataSet AllOpenDataTables { get; }
        IWorksheet ActiveWorksheet { get; }
        bool IsWorksheetActive { get; }
        IWorksheet NewSheet(DataTable dataTable);
        IWorksheet[] NewSheets(DataSet dataSet);
        IWorksheet OpenSheet(string filename);
    }

    /// <summary>
    /// A third-party importer, found by MEF in the plugins folder.
    /// </summary>
    [InheritedExport(typeof(IJalmeRelImporter))]
    public interface IJalmeRelImporter
    {
        string DisplayName { get; }
        DataSet GetData(IJalmeRel host);
    }

    /// <summary>
    /// A third-party exporter, found by MEF in the plugins folder; MultiTable exporters take several sheets.
    /// </summary>
    [InheritedExport(typeof(IJalmeRelExporter))]
    public interface IJalmeRelExporter
    {
        string DisplayName { get; }
        bool MultiTable { get; }
        void SaveData(IJalmeRel host, DataSet data);
    }
}
