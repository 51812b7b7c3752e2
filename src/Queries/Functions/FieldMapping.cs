/*
 * Pairs a source column with a destination column so a lookup can copy one field's value across
 * worksheets, and VLookup reads both properties for each mapping it receives.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Queries.Resources;

namespace SyneLia.DataTools.Queries.Functions
{   
    public class FieldMapping
    {
        DataColumn sourceField;
        DataColumn destinationField;

        public FieldMapping()
        {
        }

        public FieldMapping(DataColumn sourceField, DataColumn destinationField): this()
        {
            this.SourceField = sourceField;
            this.DestinationField = destinationField;
        }

        public DataColumn SourceField { get => sourceField; set => sourceField = value; }
        public DataColumn DestinationField { get => destinationField; set => destinationField = value; }

        public override string ToString()
        {
            // If either side is unset, this returns placeholder text instead of formatting a null
            // column, so a half-built mapping still has a display string.
            if (SourceField == null || DestinationField == null) return "Error";

            return string.Format("{0}  ->  {1}", SourceField, DestinationField);
        }
    }
}
