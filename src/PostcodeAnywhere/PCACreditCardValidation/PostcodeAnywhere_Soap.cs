namespace SyneLia.DataTools.PostcodeAnywhere.PCACreditCardValidation {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.postcodeanywhere.co.uk/", ConfigurationName="PCACreditCardValidation.PostcodeAnywhere_Soap")]
    public interface PostcodeAnywhere_Soap {
        [System.ServiceModel.OperationContractAttribute(Action="http://services.postcodeanywhere.co.uk/CardValidation_Interactive_Validate_v1_00", ReplyAction="*")]
        SyneLia.DataTools.PostcodeAnywhere.PCACreditCardValidation.CardValidation_Interactive_Validate_v1_00Response CardValidation_Interactive_Validate_v1_00(SyneLia.DataTools.PostcodeAnywhere.PCACreditCardValidation.CardValidation_Interactive_Validate_v1_00Request request);
    }
}
