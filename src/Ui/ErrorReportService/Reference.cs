namespace SyneLia.DataTools.Ui.ErrorReportService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Report", Namespace="http://errorreports.example/", Order=0)]
        public SyneLia.DataTools.Ui.ErrorReportService.ReportRequestBody Body;
        
        public ReportRequest() {
        }
        
        public ReportRequest(SyneLia.DataTools.Ui.ErrorReportService.ReportRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReportResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReportResponse", Namespace="http://errorreports.example/", Order=0)]
        public SyneLia.DataTools.Ui.ErrorReportService.ReportResponseBody Body;
        
        public ReportResponse() {
        }
        
        public ReportResponse(SyneLia.DataTools.Ui.ErrorReportService.ReportResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ErrorReportSoapClient : System.ServiceModel.ClientBase<SyneLia.DataTools.Ui.ErrorReportService.ErrorReportSoap>, SyneLia.DataTools.Ui.ErrorReportService.ErrorReportSoap {
        
        public ErrorReportSoapClient() {
        }
        
        public ErrorReportSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ErrorReportSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ErrorReportSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ErrorReportSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyneLia.DataTools.Ui.ErrorReportService.ReportResponse SyneLia.DataTools.Ui.ErrorReportService.ErrorReportSoap.Report(SyneLia.DataTools.Ui.ErrorReportService.ReportRequest request) {
            return base.Channel.Report(request);
        }
        
        public void Report(string error, string versions) {
            SyneLia.DataTools.Ui.ErrorReportService.ReportRequest inValue = new SyneLia.DataTools.Ui.ErrorReportService.ReportRequest();
            inValue.Body = new SyneLia.DataTools.Ui.ErrorReportService.ReportRequestBody();
            inValue.Body.error = error;
            inValue.Body.versions = versions;
            SyneLia.DataTools.Ui.ErrorReportService.ReportResponse retVal = ((SyneLia.DataTools.Ui.ErrorReportService.ErrorReportSoap)(this)).Report(inValue);
        }
    }
}
