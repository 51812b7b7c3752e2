namespace SyneLia.DataTools.PostcodeAnywhere.PCAPostzon {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.postcodeanywhere.co.uk/", ConfigurationName="PCAPostzon.PostcodeAnywhere_Soap")]
    public interface PostcodeAnywhere_Soap {
        [System.ServiceModel.OperationContractAttribute(Action="http://services.postcodeanywhere.co.uk/GovernmentData_Postzon_RetrieveByPostcode_v1_" +
            "10", ReplyAction="*")]
        SyneLia.DataTools.PostcodeAnywhere.PCAPostzon.GovernmentData_Postzon_RetrieveByPostcode_v1_10Response GovernmentData_Postzon_RetrieveByPostcode_v1_10(SyneLia.DataTools.PostcodeAnywhere.PCAPostzon.GovernmentData_Postzon_RetrieveByPostcode_v1_10Request request);
    }
}
