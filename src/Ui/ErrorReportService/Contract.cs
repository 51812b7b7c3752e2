/*
 * Declares the WCF service contract for sending an error report, together with the data-contract
 * body types it exchanges. Report takes a ReportRequest and returns a ReportResponse. The request
 * body carries the error text and the version text, serialized in that order. The response body
 * has no members.
 */
namespace SyneLia.DataTools.Ui.ErrorReportService {
    /// <summary>The error-report service contract: one Report operation taking the error text and the versions.</summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://errorreports.example/", ConfigurationName="ErrorReportService.ErrorReportSoap")]
    public interface ErrorReportSoap {
        
        /// <summary>
        /// ReplyAction "*" lets the client accept a reply whatever its action header says.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://errorreports.example/Report", ReplyAction="*")]
        SyneLia.DataTools.Ui.ErrorReportService.ReportResponse Report(SyneLia.DataTools.Ui.ErrorReportService.ReportRequest request);
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://errorreports.example/")]
    public partial class ReportRequestBody {
        
        /// <summary>
        /// With EmitDefaultValue false, a null error is left out of the message instead of being
        /// sent as an empty element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string error;
        
        /// <summary>
        /// Order 1 places versions after error in the body, and a null value is likewise omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string versions;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://errorreports.example/")]
    public partial class ReportResponseBody {
    }
}
