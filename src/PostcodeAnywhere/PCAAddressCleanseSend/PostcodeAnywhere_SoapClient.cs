namespace SyneLia.DataTools.PostcodeAnywhere.PCAAddressCleanseSend {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PostcodeAnywhere_SoapClient : System.ServiceModel.ClientBase<SyneLia.DataTools.PostcodeAnywhere.PCAAddressCleanseSend.PostcodeAnywhere_Soap>, SyneLia.DataTools.PostcodeAnywhere.PCAAddressCleanseSend.PostcodeAnywhere_Soap {
        
        public PostcodeAnywhere_SoapClient() : base(ServiceEndpoint.Binding, ServiceEndpoint.Address) {
        }
        
        public PostcodeAnywhere_SoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PostcodeAnywhere_SoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PostcodeAnywhere_SoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PostcodeAnywhere_SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddressCleansing_Batch_Cleanse_v1_00Response SyneLia.DataTools.PostcodeAnywhere.PCAAddressCleanseSend.PostcodeAnywhere_Soap.AddressCleansing_Batch_Cleanse_v1_00(AddressCleansing_Batch_Cleanse_v1_00Request request) {
            return base.Channel.AddressCleansing_Batch_Cleanse_v1_00(request);
        }
        
        public SyneLia.DataTools.PostcodeAnywhere.PCAAddressCleanseSend.AddressCleansing_Batch_Cleanse_v1_00_ArrayOfResults AddressCleansing_Batch_Cleanse_v1_00(string Key, SyneLia.DataTools.PostcodeAnywhere.PCAAddressCleanseSend.ArrayForAddress Address, SyneLia.DataTools.PostcodeAnywhere.PCAAddressCleanseSend.ArrayForConfidenceRanks ConfidenceRanks) {
            AddressCleansing_Batch_Cleanse_v1_00Request inValue = new AddressCleansing_Batch_Cleanse_v1_00Request();
            inValue.Key = Key;
            inValue.Address = Address;
            inValue.ConfidenceRanks = ConfidenceRanks;
            AddressCleansing_Batch_Cleanse_v1_00Response retVal = ((SyneLia.DataTools.PostcodeAnywhere.PCAAddressCleanseSend.PostcodeAnywhere_Soap)(this)).AddressCleansing_Batch_Cleanse_v1_00(inValue);
            return retVal.AddressCleansing_Batch_Cleanse_v1_00_Result;
        }
    }
}
