namespace SyneLia.DataTools.PostcodeAnywhere.PCAAddressFindByPostcode {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.postcodeanywhere.co.uk/", ConfigurationName="PCAAddressFindByPostcode.PostcodeAnywhere_Soap")]
    public interface PostcodeAnywhere_Soap {
        [System.ServiceModel.OperationContractAttribute(Action="http://services.postcodeanywhere.co.uk/PostcodeAnywhere_Interactive_FindByPostcode_v1_0" +
            "0", ReplyAction="*")]
        SyneLia.DataTools.PostcodeAnywhere.PCAAddressFindByPostcode.PostcodeAnywhere_Interactive_FindByPostcode_v1_00Response PostcodeAnywhere_Interactive_FindByPostcode_v1_00(SyneLia.DataTools.PostcodeAnywhere.PCAAddressFindByPostcode.PostcodeAnywhere_Interactive_FindByPostcode_v1_00Request request);
    }
}
