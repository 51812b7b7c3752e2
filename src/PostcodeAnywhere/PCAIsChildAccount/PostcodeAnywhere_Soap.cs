namespace SyneLia.DataTools.PostcodeAnywhere.PCAIsChildAccount {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.postcodeanywhere.co.uk/", ConfigurationName="PCAIsChildAccount.PostcodeAnywhere_Soap")]
    public interface PostcodeAnywhere_Soap {
        [System.ServiceModel.OperationContractAttribute(Action="http://services.postcodeanywhere.co.uk/Management_Keys_IsChildAccount_v1_00", ReplyAction="*")]
        SyneLia.DataTools.PostcodeAnywhere.PCAIsChildAccount.Management_Keys_IsChildAccount_v1_00Response Management_Keys_IsChildAccount_v1_00(SyneLia.DataTools.PostcodeAnywhere.PCAIsChildAccount.Management_Keys_IsChildAccount_v1_00Request request);
    }
}
