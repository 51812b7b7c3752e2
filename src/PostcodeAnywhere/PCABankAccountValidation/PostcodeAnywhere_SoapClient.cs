/*
 * Checks a bank account number and sort code. The public method wraps a key, the account number
 * and the sort code into a request and sends it over the ClientBase channel. It returns the result
 * list, whose entries hold correctness flags, corrected values, and bank, branch and contact
 * details. An explicit interface method does the sending, and a public overload builds the request
 * and unwraps the reply.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SyneLia.DataTools.PostcodeAnywhere.PCABankAccountValidation
{
    /// <summary>
    /// Order 0 to 2 fixes the body as Key, AccountNumber, SortCode inside the wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "BankAccountValidation_Interactive_Validate_v1_00", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class BankAccountValidation_Interactive_Validate_v1_00Request
    {
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public string Key;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 1)] public string AccountNumber;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 2)] public string SortCode;
    }

    [MessageContract(WrapperName = "BankAccountValidation_Interactive_Validate_v1_00_Response", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class BankAccountValidation_Interactive_Validate_v1_00Response
    {
        /// <summary>
        /// Only this list reaches callers; the response object around it is dropped.
        /// </summary>
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public BankAccountValidation_Interactive_Validate_v1_00_ArrayOfResults BankAccountValidation_Interactive_Validate_v1_00_Result;
    }

    [CollectionDataContract(Namespace = ServiceEndpoint.Ns, ItemName = "BankAccountValidation_Interactive_Validate_v1_00_Results")]
    public class BankAccountValidation_Interactive_Validate_v1_00_ArrayOfResults : List<BankAccountValidation_Interactive_Validate_v1_00_Results> { }

    /// <summary>
    /// Without Order, members travel alphabetically (Bank, BankBIC, Branch, BranchBIC, Contact...,
    /// Corrected..., IBAN, IsCorrect, IsDirectDebitCapable, StatusInformation), which differs from
    /// the declared order.
    /// </summary>
    [DataContract(Namespace = ServiceEndpoint.Ns)]
    public class BankAccountValidation_Interactive_Validate_v1_00_Results
    {
        /// <summary>
        /// The serializer sets only the members it finds. A reply missing one of these bool
        /// elements leaves it false, and a missing string element leaves it null.
        /// </summary>
        [DataMember] public bool IsCorrect;
        [DataMember] public bool IsDirectDebitCapable;
        [DataMember] public string StatusInformation;
        /// <summary>
        /// The corrected values come back as their own fields, and the input account number and
        /// sort code are not echoed in the results.
        /// </summary>
        [DataMember] public string CorrectedSortCode;
        [DataMember] public string CorrectedAccountNumber;
        [DataMember] public string IBAN;
        [DataMember] public string Bank;
        [DataMember] public string BankBIC;
        [DataMember] public string Branch;
        [DataMember] public string BranchBIC;
        [DataMember] public string ContactAddressLine1;
        [DataMember] public string ContactAddressLine2;
        [DataMember] public string ContactPostTown;
        [DataMember] public string ContactPostcode;
        [DataMember] public string ContactPhone;
        [DataMember] public string ContactFax;
    }

    /// <summary>
    /// Calls the service over HTTP at the address in <see cref="PostcodeAnywhereSettings.ServiceUrl"/>.
    /// </summary>
    public class PostcodeAnywhere_SoapClient : ClientBase<PostcodeAnywhere_Soap>, PostcodeAnywhere_Soap
    {
        /// <summary>
        /// Endpoint binding and address are shared from ServiceEndpoint.
        /// </summary>
        public PostcodeAnywhere_SoapClient() : base(ServiceEndpoint.Binding, ServiceEndpoint.Address) { }

        BankAccountValidation_Interactive_Validate_v1_00Response PostcodeAnywhere_Soap.BankAccountValidation_Interactive_Validate_v1_00(BankAccountValidation_Interactive_Validate_v1_00Request request)
        {
            return Channel.BankAccountValidation_Interactive_Validate_v1_00(request);
        }

        /// <summary>
        /// AccountNumber and SortCode are both strings. Passing them swapped compiles and sends
        /// each value under the other element.
        /// </summary>
        public BankAccountValidation_Interactive_Validate_v1_00_ArrayOfResults BankAccountValidation_Interactive_Validate_v1_00(string Key, string AccountNumber, string SortCode)
        {
            return ((PostcodeAnywhere_Soap)this).BankAccountValidation_Interactive_Validate_v1_00(new BankAccountValidation_Interactive_Validate_v1_00Request { Key = Key, AccountNumber = AccountNumber, SortCode = SortCode }).BankAccountValidation_Interactive_Validate_v1_00_Result;
        }
    }
}
