/*
 * Opens a modal DevExpress report designer on a new report bound to a worksheet's data table, for
 * Professional or Development licences only. Run stores the table in a static field and hooks the
 * designer-host-loaded event before opening the report, so the static handler can add that table
 * to the designer host.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using static SyneLia.DataTools.Interfaces.EngineApi;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.Reports.ReportManager
{
    public partial class ReportManager : BaseForm
    {
        /// <summary>
        /// Shared with the static event handler, which has no other route to the table; each Run
        /// call overwrites it.
        /// </summary>
        private static DataTable _dataTable;

        public ReportManager()
        {
            InitializeComponent();
        }

        public static void Run(IWorksheet worksheet)
        {
            // Any other licence type returns before the designer is created.
            var isLicensed = SyneLia.DataTools.Interfaces.EngineApi.Host.Licence.LicenceType == LicenceTypeEnum.Professional ||
                             SyneLia.DataTools.Interfaces.EngineApi.Host.Licence.LicenceType == LicenceTypeEnum.Development;
            if (!isLicensed)
                return;
            SyneLia.DataTools.Interfaces.EngineApi.Host.ShowProfessionalEditionOnly("ReportManager");
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    _dataTable = worksheet.Data;
                    using (var designerForm = new XRDesignRibbonFormEx())
                    {
                        designerForm.RibbonControl.ToolbarLocation =
                            DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
                        // Subscribed before OpenReport so the handler is in place when the
                        // designer host loads.
                        designerForm.DesignPanel.DesignerHostLoaded += DesignPanel_DesignerHostLoaded;

                        //initialize the report
                        using (var xtraReport = new XtraReport())
                        {
                            xtraReport.DataSource = _dataTable;

                            //load the report to the designer
                            designerForm.DesignPanel.OpenReport(xtraReport);
                            designerForm.ShowDialog();
                        }
                    }
                }
                finally
                {
                    // In finally, so the cursor resets even if the designer throws.
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception)
            {
            }
        }

        static void DesignPanel_DesignerHostLoaded(object sender, DesignerLoadedEventArgs e)
        {
            // Reads the table stored by Run.
            DesignToolHelper.AddToContainer(e.DesignerHost, _dataTable);
        }
    }
}
