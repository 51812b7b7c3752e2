namespace SyneLia.DataTools.PostcodeAnywhere.PCACreditPacksBalances {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.postcodeanywhere.co.uk/", ConfigurationName="PCACreditPacksBalances.PostcodeAnywhere_Soap")]
    public interface PostcodeAnywhere_Soap {
        [System.ServiceModel.OperationContractAttribute(Action="http://services.postcodeanywhere.co.uk/Management_CreditPacks_Balances_v1_0" +
            "0", ReplyAction="*")]
        SyneLia.DataTools.PostcodeAnywhere.PCACreditPacksBalances.Management_CreditPacks_Balances_v1_00Response Management_CreditPacks_Balances_v1_00(SyneLia.DataTools.PostcodeAnywhere.PCACreditPacksBalances.Management_CreditPacks_Balances_v1_00Request request);
    }
}
