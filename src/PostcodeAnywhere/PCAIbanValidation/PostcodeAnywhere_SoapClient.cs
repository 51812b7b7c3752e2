/*
 * Checks an IBAN. The public method sends a key and the IBAN in a wrapped request over the
 * ClientBase channel and returns the result list. Each entry carries a single IsCorrect flag. An
 * explicit interface method talks to the channel, and the public overload builds the request and
 * unwraps the reply.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SyneLia.DataTools.PostcodeAnywhere.PCAIbanValidation
{
    /// <summary>
    /// Order puts Key first and IBAN second inside the wrapper element in ServiceEndpoint.Ns.
    /// </summary>
    [MessageContract(WrapperName = "InternationalBankValidation_Interactive_Validate_v1_00", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class InternationalBankValidation_Interactive_Validate_v1_00Request
    {
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public string Key;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 1)] public string IBAN;
    }

    [MessageContract(WrapperName = "InternationalBankValidation_Interactive_Validate_v1_00_Response", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class InternationalBankValidation_Interactive_Validate_v1_00Response
    {
        /// <summary>
        /// The reply's only body member, returned to callers without the response object around it.
        /// </summary>
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public InternationalBankValidation_Interactive_Validate_v1_00_ArrayOfResults InternationalBankValidation_Interactive_Validate_v1_00_Result;
    }

    /// <summary>
    /// ItemName names each entry element; List supplies everything else.
    /// </summary>
    [CollectionDataContract(Namespace = ServiceEndpoint.Ns, ItemName = "InternationalBankValidation_Interactive_Validate_v1_00_Results")]
    public class InternationalBankValidation_Interactive_Validate_v1_00_ArrayOfResults : List<InternationalBankValidation_Interactive_Validate_v1_00_Results> { }

    [DataContract(Namespace = ServiceEndpoint.Ns)]
    public class InternationalBankValidation_Interactive_Validate_v1_00_Results
    {
        /// <summary>
        /// The only member in each entry. A reply lacking this element also reads as false, the
        /// same value a failed check gives.
        /// </summary>
        [DataMember] public bool IsCorrect;
    }

    /// <summary>
    /// Calls the service over HTTP at the address in <see cref="PostcodeAnywhereSettings.ServiceUrl"/>.
    /// </summary>
    public class PostcodeAnywhere_SoapClient : ClientBase<PostcodeAnywhere_Soap>, PostcodeAnywhere_Soap
    {
        public PostcodeAnywhere_SoapClient() : base(ServiceEndpoint.Binding, ServiceEndpoint.Address) { }

        InternationalBankValidation_Interactive_Validate_v1_00Response PostcodeAnywhere_Soap.InternationalBankValidation_Interactive_Validate_v1_00(InternationalBankValidation_Interactive_Validate_v1_00Request request)
        {
            return Channel.InternationalBankValidation_Interactive_Validate_v1_00(request);
        }

        /// <summary>
        /// The IBAN goes out exactly as passed, with no trimming or reformatting in this code.
        /// </summary>
        public InternationalBankValidation_Interactive_Validate_v1_00_ArrayOfResults InternationalBankValidation_Interactive_Validate_v1_00(string Key, string IBAN)
        {
            return ((PostcodeAnywhere_Soap)this).InternationalBankValidation_Interactive_Validate_v1_00(new InternationalBankValidation_Interactive_Validate_v1_00Request { Key = Key, IBAN = IBAN }).InternationalBankValidation_Interactive_Validate_v1_00_Result;
        }
    }
}
