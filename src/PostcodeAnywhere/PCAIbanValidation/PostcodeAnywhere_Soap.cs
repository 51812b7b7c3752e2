namespace SyneLia.DataTools.PostcodeAnywhere.PCAIbanValidation {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.postcodeanywhere.co.uk/", ConfigurationName="PCAIbanValidation.PostcodeAnywhere_Soap")]
    public interface PostcodeAnywhere_Soap {
        [System.ServiceModel.OperationContractAttribute(Action="http://services.postcodeanywhere.co.uk/InternationalBankValidation_Interactive_Valid" +
            "ate_v1_00", ReplyAction="*")]
        SyneLia.DataTools.PostcodeAnywhere.PCAIbanValidation.InternationalBankValidation_Interactive_Validate_v1_00Response InternationalBankValidation_Interactive_Validate_v1_00(SyneLia.DataTools.PostcodeAnywhere.PCAIbanValidation.InternationalBankValidation_Interactive_Validate_v1_00Request request);
    }
}
