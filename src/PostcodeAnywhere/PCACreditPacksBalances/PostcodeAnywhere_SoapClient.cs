/*
 * Reads the credit-pack balances for an account key. The public method sends a request holding
 * only Key over the ClientBase channel. It returns one entry per pack, each with Type, Balance and
 * Percentage.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SyneLia.DataTools.PostcodeAnywhere.PCACreditPacksBalances
{
    /// <summary>
    /// The request body is the wrapper element with Key as its only member.
    /// </summary>
    [MessageContract(WrapperName = "Management_CreditPacks_Balances_v1_00", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class Management_CreditPacks_Balances_v1_00Request
    {
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public string Key;
    }

    [MessageContract(WrapperName = "Management_CreditPacks_Balances_v1_00_Response", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class Management_CreditPacks_Balances_v1_00Response
    {
        /// <summary>
        /// The result list is the only body member, and the public method returns just that list.
        /// </summary>
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public Management_CreditPacks_Balances_v1_00_ArrayOfResults Management_CreditPacks_Balances_v1_00_Result;
    }

    [CollectionDataContract(Namespace = ServiceEndpoint.Ns, ItemName = "Management_CreditPacks_Balances_v1_00_Results")]
    public class Management_CreditPacks_Balances_v1_00_ArrayOfResults : List<Management_CreditPacks_Balances_v1_00_Results> { }

    /// <summary>
    /// Members travel alphabetically: Balance, Percentage, Type.
    /// </summary>
    [DataContract(Namespace = ServiceEndpoint.Ns)]
    public class Management_CreditPacks_Balances_v1_00_Results
    {
        [DataMember] public string Type;
        /// <summary>
        /// Balance is an int and Percentage a double. A non-numeric element in either fails
        /// deserialization and the call throws, while a missing one leaves 0.
        /// </summary>
        [DataMember] public int Balance;
        [DataMember] public double Percentage;
    }

    /// <summary>
    /// Calls the service over HTTP at the address in <see cref="PostcodeAnywhereSettings.ServiceUrl"/>.
    /// </summary>
    public class PostcodeAnywhere_SoapClient : ClientBase<PostcodeAnywhere_Soap>, PostcodeAnywhere_Soap
    {
        public PostcodeAnywhere_SoapClient() : base(ServiceEndpoint.Binding, ServiceEndpoint.Address) { }

        Management_CreditPacks_Balances_v1_00Response PostcodeAnywhere_Soap.Management_CreditPacks_Balances_v1_00(Management_CreditPacks_Balances_v1_00Request request)
        {
            return Channel.Management_CreditPacks_Balances_v1_00(request);
        }

        /// <summary>
        /// One key in gives the whole list back. An account with no packs would come back as a list
        /// with no entries.
        /// </summary>
        public Management_CreditPacks_Balances_v1_00_ArrayOfResults Management_CreditPacks_Balances_v1_00(string Key)
        {
            return ((PostcodeAnywhere_Soap)this).Management_CreditPacks_Balances_v1_00(new Management_CreditPacks_Balances_v1_00Request { Key = Key }).Management_CreditPacks_Balances_v1_00_Result;
        }
    }
}
