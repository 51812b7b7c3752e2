namespace SyneLia.DataTools.Licensing.ActivationService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using SyneLia.DataTools.Licensing;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ActivateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Activate", Namespace="http://www.sample-vendor.example/", Order=0)]
        public SyneLia.DataTools.Licensing.ActivationService.ActivateRequestBody Body;
        
        public ActivateRequest() {
        }
        
        public ActivateRequest(SyneLia.DataTools.Licensing.ActivationService.ActivateRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.sample-vendor.example/")]
    public partial class ActivateRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string key;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string hash;
        
        public ActivateRequestBody() {
        }
        
        public ActivateRequestBody(string key, string hash) {
            this.key = key;
            this.hash = hash;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ActivateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActivateResponse", Namespace="http://www.sample-vendor.example/", Order=0)]
        public SyneLia.DataTools.Licensing.ActivationService.ActivateResponseBody Body;
        
        public ActivateResponse() {
        }
        
        public ActivateResponse(SyneLia.DataTools.Licensing.ActivationService.ActivateResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.sample-vendor.example/")]
    public partial class ActivateResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ActivateResult;
        
        public ActivateResponseBody() {
        }
        
        public ActivateResponseBody(string ActivateResult) {
            this.ActivateResult = ActivateResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegisterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Register", Namespace="http://www.sample-vendor.example/", Order=0)]
        public SyneLia.DataTools.Licensing.ActivationService.RegisterRequestBody Body;
        
        public RegisterRequest() {
        }
        
        public RegisterRequest(SyneLia.DataTools.Licensing.ActivationService.RegisterRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.sample-vendor.example/")]
    public partial class RegisterRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string key;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string registrationInfo;
        
        public RegisterRequestBody() {
        }
        
        public RegisterRequestBody(string key, string registrationInfo) {
            this.key = key;
            this.registrationInfo = registrationInfo;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegisterResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegisterResponse", Namespace="http://www.sample-vendor.example/", Order=0)]
        public SyneLia.DataTools.Licensing.ActivationService.RegisterResponseBody Body;
        
        public RegisterResponse() {
        }
        
        public RegisterResponse(SyneLia.DataTools.Licensing.ActivationService.RegisterResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class RegisterResponseBody {
        
        public RegisterResponseBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ActivationSoapClient : System.ServiceModel.ClientBase<SyneLia.DataTools.Licensing.ActivationService.ActivationSoap>, SyneLia.DataTools.Licensing.ActivationService.ActivationSoap {
        
        public ActivationSoapClient() {
        }
        
        public ActivationSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ActivationSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ActivationSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ActivationSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyneLia.DataTools.Licensing.ActivationService.ActivateResponse SyneLia.DataTools.Licensing.ActivationService.ActivationSoap.Activate(SyneLia.DataTools.Licensing.ActivationService.ActivateRequest request) {
            return base.Channel.Activate(request);
        }
        
        public string Activate(string key, string hash) {
            SyneLia.DataTools.Licensing.ActivationService.ActivateRequest inValue = new SyneLia.DataTools.Licensing.ActivationService.ActivateRequest();
            inValue.Body = new SyneLia.DataTools.Licensing.ActivationService.ActivateRequestBody();
            inValue.Body.key = key;
            inValue.Body.hash = hash;
            SyneLia.DataTools.Licensing.ActivationService.ActivateResponse retVal = ((SyneLia.DataTools.Licensing.ActivationService.ActivationSoap)(this)).Activate(inValue);
            return retVal.Body.ActivateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyneLia.DataTools.Licensing.ActivationService.RegisterResponse SyneLia.DataTools.Licensing.ActivationService.ActivationSoap.Register(SyneLia.DataTools.Licensing.ActivationService.RegisterRequest request) {
            return base.Channel.Register(request);
        }
        
        public void Register(string key, string registrationInfo) {
            SyneLia.DataTools.Licensing.ActivationService.RegisterRequest inValue = new SyneLia.DataTools.Licensing.ActivationService.RegisterRequest();
            inValue.Body = new SyneLia.DataTools.Licensing.ActivationService.RegisterRequestBody();
            inValue.Body.key = key;
            inValue.Body.registrationInfo = registrationInfo;
            SyneLia.DataTools.Licensing.ActivationService.RegisterResponse retVal = ((SyneLia.DataTools.Licensing.ActivationService.ActivationSoap)(this)).Register(inValue);
        }
    }
}
