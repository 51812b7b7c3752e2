namespace SyneLia.DataTools.PostcodeAnywhere.PCABankAccountValidation {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.postcodeanywhere.co.uk/", ConfigurationName="PCABankAccountValidation.PostcodeAnywhere_Soap")]
    public interface PostcodeAnywhere_Soap {
        [System.ServiceModel.OperationContractAttribute(Action="http://services.postcodeanywhere.co.uk/BankAccountValidation_Interactive_Validate_v1_0" +
            "0", ReplyAction="*")]
        SyneLia.DataTools.PostcodeAnywhere.PCABankAccountValidation.BankAccountValidation_Interactive_Validate_v1_00Response BankAccountValidation_Interactive_Validate_v1_00(SyneLia.DataTools.PostcodeAnywhere.PCABankAccountValidation.BankAccountValidation_Interactive_Validate_v1_00Request request);
    }
}
