namespace SyneLia.DataTools.PostcodeAnywhere.PCAAddressCleanseRetrieve {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.postcodeanywhere.co.uk/", ConfigurationName="PCAAddressCleanseRetrieve.PostcodeAnywhere_Soap")]
    public interface PostcodeAnywhere_Soap {
        [System.ServiceModel.OperationContractAttribute(Action="http://services.postcodeanywhere.co.uk/AddressCleansing_Batch_RetrieveByIds_v1_00", ReplyAction="*")]
        SyneLia.DataTools.PostcodeAnywhere.PCAAddressCleanseRetrieve.AddressCleansing_Batch_RetrieveByIds_v1_00Response AddressCleansing_Batch_RetrieveByIds_v1_00(SyneLia.DataTools.PostcodeAnywhere.PCAAddressCleanseRetrieve.AddressCleansing_Batch_RetrieveByIds_v1_00Request request);
    }
}
