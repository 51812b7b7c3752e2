using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace SyneLia.DataTools.PostcodeAnywhere.PCACreditCardValidation
{    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CardValidation_Interactive_Validate_v1_00_Response", WrapperNamespace="http://services.postcodeanywhere.co.uk/", IsWrapped=true)]
    public class CardValidation_Interactive_Validate_v1_00Response
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.postcodeanywhere.co.uk/", Order=0)]
        public CardValidation_Interactive_Validate_v1_00_ArrayOfResults CardValidation_Interactive_Validate_v1_00_Result;
        
        public CardValidation_Interactive_Validate_v1_00Response()
        {
        }

        public CardValidation_Interactive_Validate_v1_00Response(SyneLia.DataTools.PostcodeAnywhere.PCACreditCardValidation.CardValidation_Interactive_Validate_v1_00_ArrayOfResults CardValidation_Interactive_Validate_v1_00_Result)
        {
            this.CardValidation_Interactive_Validate_v1_00_Result = CardValidation_Interactive_Validate_v1_00_Result;
        }
    }
}
