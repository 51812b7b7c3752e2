#pragma warning disable 1591

namespace SyneLia.DataTools.PostcodeAnywhere.PCAAddressRetrieveById {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PostcodeAnywhere_Interactive_RetrieveById_v1_10", WrapperNamespace="http://services.postcodeanywhere.co.uk/", IsWrapped=true)]
    public class PostcodeAnywhere_Interactive_RetrieveById_v1_10Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.postcodeanywhere.co.uk/", Order=0)]
        public string Key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.postcodeanywhere.co.uk/", Order=1)]
        public string Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.postcodeanywhere.co.uk/", Order=2)]
        public string PreferredLanguage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.postcodeanywhere.co.uk/", Order=3)]
        public string UserName;
        
        public PostcodeAnywhere_Interactive_RetrieveById_v1_10Request() {
        }
        
        public PostcodeAnywhere_Interactive_RetrieveById_v1_10Request(string Key, string Id, string PreferredLanguage, string UserName) {
            this.Key = Key;
            this.Id = Id;
            this.PreferredLanguage = PreferredLanguage;
            this.UserName = UserName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PostcodeAnywhere_Interactive_RetrieveById_v1_10_Response", WrapperNamespace="http://services.postcodeanywhere.co.uk/", IsWrapped=true)]
    public class PostcodeAnywhere_Interactive_RetrieveById_v1_10Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.postcodeanywhere.co.uk/", Order=0)]
        public PostcodeAnywhere_Interactive_RetrieveById_v1_10_ArrayOfResults PostcodeAnywhere_Interactive_RetrieveById_v1_10_Result;
        
        public PostcodeAnywhere_Interactive_RetrieveById_v1_10Response() {
        }
        
        public PostcodeAnywhere_Interactive_RetrieveById_v1_10Response(PostcodeAnywhere_Interactive_RetrieveById_v1_10_ArrayOfResults PostcodeAnywhere_Interactive_RetrieveById_v1_10_Result) {
            this.PostcodeAnywhere_Interactive_RetrieveById_v1_10_Result = PostcodeAnywhere_Interactive_RetrieveById_v1_10_Result;
        }
    }
}

#pragma warning restore 1591
