/*
 * Validates a card number. The public method puts a key and the card number into a wrapped request
 * and sends it over the ClientBase channel. It returns the result list, where each entry holds
 * IsValid, the card number and the card type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SyneLia.DataTools.PostcodeAnywhere.PCACreditCardValidation
{
    /// <summary>
    /// Per Order, Key goes first and CardNumber second inside the wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "CardValidation_Interactive_Validate_v1_00", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class CardValidation_Interactive_Validate_v1_00Request
    {
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public string Key;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 1)] public string CardNumber;
    }

    /// <summary>
    /// ItemName names each entry element of the returned list.
    /// </summary>
    [CollectionDataContract(Namespace = ServiceEndpoint.Ns, ItemName = "CardValidation_Interactive_Validate_v1_00_Results")]
    public class CardValidation_Interactive_Validate_v1_00_ArrayOfResults : List<CardValidation_Interactive_Validate_v1_00_Results> { }

    /// <summary>
    /// The wire order is alphabetical: CardNumber, CardType, IsValid. A reply without IsValid
    /// leaves it false.
    /// </summary>
    [DataContract(Namespace = ServiceEndpoint.Ns)]
    public class CardValidation_Interactive_Validate_v1_00_Results
    {
        [DataMember] public bool IsValid;
        [DataMember] public string CardNumber;
        [DataMember] public string CardType;
    }

    /// <summary>
    /// Calls the service over HTTP at the address in <see cref="PostcodeAnywhereSettings.ServiceUrl"/>.
    /// </summary>
    public class PostcodeAnywhere_SoapClient : ClientBase<PostcodeAnywhere_Soap>, PostcodeAnywhere_Soap
    {
        public PostcodeAnywhere_SoapClient() : base(ServiceEndpoint.Binding, ServiceEndpoint.Address) { }

        CardValidation_Interactive_Validate_v1_00Response PostcodeAnywhere_Soap.CardValidation_Interactive_Validate_v1_00(CardValidation_Interactive_Validate_v1_00Request request)
        {
            return Channel.CardValidation_Interactive_Validate_v1_00(request);
        }

        /// <summary>
        /// The number is sent as the string given, so any spacing or leading zeros reach the
        /// service untouched.
        /// </summary>
        public CardValidation_Interactive_Validate_v1_00_ArrayOfResults CardValidation_Interactive_Validate_v1_00(string Key, string CardNumber)
        {
            return ((PostcodeAnywhere_Soap)this).CardValidation_Interactive_Validate_v1_00(new CardValidation_Interactive_Validate_v1_00Request { Key = Key, CardNumber = CardNumber }).CardValidation_Interactive_Validate_v1_00_Result;
        }
    }
}
