/*
 * Retrieves profile codes and names for a postcode. The public method sends a key and the postcode
 * in a wrapped request over the ClientBase channel. It returns the result list, each entry holding
 * category, group and type values with their names. An explicit interface method performs the
 * send, and the public overload builds the request and strips the response wrapper.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SyneLia.DataTools.PostcodeAnywhere.PCACustomerProfiling
{
    /// <summary>
    /// Order fixes the body as Key then Postcode inside the wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "CustomerProfiling_Interactive_RetrieveByPostcode_v1_00", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class CustomerProfiling_Interactive_RetrieveByPostcode_v1_00Request
    {
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public string Key;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 1)] public string Postcode;
    }

    [MessageContract(WrapperName = "CustomerProfiling_Interactive_RetrieveByPostcode_v1_00_Response", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class CustomerProfiling_Interactive_RetrieveByPostcode_v1_00Response
    {
        /// <summary>
        /// This list is the reply's only body member and is what callers receive.
        /// </summary>
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public CustomerProfiling_Interactive_RetrieveByPostcode_v1_00_ArrayOfResults CustomerProfiling_Interactive_RetrieveByPostcode_v1_00_Result;
    }

    [CollectionDataContract(Namespace = ServiceEndpoint.Ns, ItemName = "CustomerProfiling_Interactive_RetrieveByPostcode_v1_00_Results")]
    public class CustomerProfiling_Interactive_RetrieveByPostcode_v1_00_ArrayOfResults : List<CustomerProfiling_Interactive_RetrieveByPostcode_v1_00_Results> { }

    /// <summary>
    /// The member names are already alphabetical, so declared order and wire order match. A new
    /// member would take its wire position by name, not by where it is written.
    /// </summary>
    [DataContract(Namespace = ServiceEndpoint.Ns)]
    public class CustomerProfiling_Interactive_RetrieveByPostcode_v1_00_Results
    {
        /// <summary>
        /// AcornCategory and AcornType are ints while AcornGroup is a string. Only the first two
        /// must parse as numbers, and a missing int element leaves 0.
        /// </summary>
        [DataMember] public int AcornCategory;
        [DataMember] public string AcornCategoryName;
        [DataMember] public string AcornGroup;
        [DataMember] public string AcornGroupName;
        [DataMember] public int AcornType;
        [DataMember] public string AcornTypeName;
    }

    /// <summary>
    /// Calls the service over HTTP at the address in <see cref="PostcodeAnywhereSettings.ServiceUrl"/>.
    /// </summary>
    public class PostcodeAnywhere_SoapClient : ClientBase<PostcodeAnywhere_Soap>, PostcodeAnywhere_Soap
    {
        public PostcodeAnywhere_SoapClient() : base(ServiceEndpoint.Binding, ServiceEndpoint.Address) { }

        CustomerProfiling_Interactive_RetrieveByPostcode_v1_00Response PostcodeAnywhere_Soap.CustomerProfiling_Interactive_RetrieveByPostcode_v1_00(CustomerProfiling_Interactive_RetrieveByPostcode_v1_00Request request)
        {
            return Channel.CustomerProfiling_Interactive_RetrieveByPostcode_v1_00(request);
        }

        /// <summary>
        /// Key and Postcode are copied into the request by name, and the reply's list is returned
        /// unchanged.
        /// </summary>
        public CustomerProfiling_Interactive_RetrieveByPostcode_v1_00_ArrayOfResults CustomerProfiling_Interactive_RetrieveByPostcode_v1_00(string Key, string Postcode)
        {
            return ((PostcodeAnywhere_Soap)this).CustomerProfiling_Interactive_RetrieveByPostcode_v1_00(new CustomerProfiling_Interactive_RetrieveByPostcode_v1_00Request { Key = Key, Postcode = Postcode }).CustomerProfiling_Interactive_RetrieveByPostcode_v1_00_Result;
        }
    }
}
