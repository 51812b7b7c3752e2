namespace SyneLia.DataTools.PostcodeAnywhere.PCAAddressCleanseSend {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.postcodeanywhere.co.uk/", ConfigurationName="PCAAddressCleanseSend.PostcodeAnywhere_Soap")]
    public interface PostcodeAnywhere_Soap {
        [System.ServiceModel.OperationContractAttribute(Action="http://services.postcodeanywhere.co.uk/AddressCleansing_Batch_Cleanse_v1_00", ReplyAction="*")]
        SyneLia.DataTools.PostcodeAnywhere.PCAAddressCleanseSend.AddressCleansing_Batch_Cleanse_v1_00Response AddressCleansing_Batch_Cleanse_v1_00(SyneLia.DataTools.PostcodeAnywhere.PCAAddressCleanseSend.AddressCleansing_Batch_Cleanse_v1_00Request request);
    }
}
