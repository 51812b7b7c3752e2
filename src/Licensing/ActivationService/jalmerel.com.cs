namespace SyneLia.DataTools.Licensing.ActivationService {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.licence-host.example/", ConfigurationName="ActivationService.ActivationSoap")]
    public interface ActivationSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licence-host.example/Activate", ReplyAction="*")]
        SyneLia.DataTools.Licensing.ActivationService.ActivateResponse Activate(SyneLia.DataTools.Licensing.ActivationService.ActivateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licence-host.example/Register", ReplyAction="*")]
        SyneLia.DataTools.Licensing.ActivationService.RegisterResponse Register(SyneLia.DataTools.Licensing.ActivationService.RegisterRequest request);
    }
}
