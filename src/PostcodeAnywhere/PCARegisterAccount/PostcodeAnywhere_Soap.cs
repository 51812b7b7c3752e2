namespace SyneLia.DataTools.PostcodeAnywhere.PCARegisterAccount {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.postcodeanywhere.co.uk/", ConfigurationName="PCARegisterAccount.PostcodeAnywhere_Soap")]
    public interface PostcodeAnywhere_Soap {
        [System.ServiceModel.OperationContractAttribute(Action="http://services.postcodeanywhere.co.uk/Management_Accounts_Add_v1_00", ReplyAction="*")]
        SyneLia.DataTools.PostcodeAnywhere.PCARegisterAccount.Management_Accounts_Add_v1_00Response Management_Accounts_Add_v1_00(SyneLia.DataTools.PostcodeAnywhere.PCARegisterAccount.Management_Accounts_Add_v1_00Request request);
    }
}
