namespace SyneLia.DataTools.PostcodeAnywhere.PCAAddressRetrieveById {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.postcodeanywhere.co.uk/", ConfigurationName="PCAAddressRetrieveById.PostcodeAnywhere_Soap")]
    public interface PostcodeAnywhere_Soap {
        [System.ServiceModel.OperationContractAttribute(Action="http://services.postcodeanywhere.co.uk/PostcodeAnywhere_Interactive_RetrieveById_v1_1" +
            "0", ReplyAction="*")]
        SyneLia.DataTools.PostcodeAnywhere.PCAAddressRetrieveById.PostcodeAnywhere_Interactive_RetrieveById_v1_10Response PostcodeAnywhere_Interactive_RetrieveById_v1_10(SyneLia.DataTools.PostcodeAnywhere.PCAAddressRetrieveById.PostcodeAnywhere_Interactive_RetrieveById_v1_10Request request);
    }
}
