namespace SyneLia.DataTools.PostcodeAnywhere.PCACustomerProfiling {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.postcodeanywhere.co.uk/", ConfigurationName="PCACustomerProfiling.PostcodeAnywhere_Soap")]
    public interface PostcodeAnywhere_Soap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.postcodeanywhere.co.uk/CustomerProfiling_Interactive_RetrieveByPo" +
            "stcode_v1_00", ReplyAction="*")]
        SyneLia.DataTools.PostcodeAnywhere.PCACustomerProfiling.CustomerProfiling_Interactive_RetrieveByPostcode_v1_00Response CustomerProfiling_Interactive_RetrieveByPostcode_v1_00(SyneLia.DataTools.PostcodeAnywhere.PCACustomerProfiling.CustomerProfiling_Interactive_RetrieveByPostcode_v1_00Request request);
    }
}
