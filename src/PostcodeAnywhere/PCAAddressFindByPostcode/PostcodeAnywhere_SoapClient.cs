/*
 * Looks up the addresses for a postcode through a WCF client. The caller passes a key, a postcode
 * and a user name. The public method packs them into a wrapped SOAP request and sends it over the
 * channel that ClientBase builds from ServiceEndpoint. It returns the list of Id, StreetAddress
 * and Place entries from the reply. XML names come from the attributes and the member names, so
 * renaming a field changes what goes on the wire.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SyneLia.DataTools.PostcodeAnywhere.PCAAddressFindByPostcode
{
    /// <summary>
    /// IsWrapped puts the body members inside one element named by WrapperName in
    /// ServiceEndpoint.Ns. Order fixes their sequence as Key, Postcode, UserName.
    /// </summary>
    [MessageContract(WrapperName = "PostcodeAnywhere_Interactive_FindByPostcode_v1_00", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class PostcodeAnywhere_Interactive_FindByPostcode_v1_00Request
    {
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public string Key;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 1)] public string Postcode;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 2)] public string UserName;
    }

    [MessageContract(WrapperName = "PostcodeAnywhere_Interactive_FindByPostcode_v1_00_Response", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class PostcodeAnywhere_Interactive_FindByPostcode_v1_00Response
    {
        /// <summary>
        /// This is the reply's only body member, and the public method returns just this list.
        /// </summary>
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public PostcodeAnywhere_Interactive_FindByPostcode_v1_00_ArrayOfResults PostcodeAnywhere_Interactive_FindByPostcode_v1_00_Result;
    }

    /// <summary>
    /// ItemName names each entry element, so List supplies all the collection behaviour.
    /// </summary>
    [CollectionDataContract(Namespace = ServiceEndpoint.Ns, ItemName = "PostcodeAnywhere_Interactive_FindByPostcode_v1_00_Results")]
    public class PostcodeAnywhere_Interactive_FindByPostcode_v1_00_ArrayOfResults : List<PostcodeAnywhere_Interactive_FindByPostcode_v1_00_Results> { }

    /// <summary>
    /// No member sets Order, so the serializer reads and writes them alphabetically by name: Id,
    /// Place, StreetAddress.
    /// </summary>
    [DataContract(Namespace = ServiceEndpoint.Ns)]
    public class PostcodeAnywhere_Interactive_FindByPostcode_v1_00_Results
    {
        [DataMember] public string Id;
        [DataMember] public string StreetAddress;
        [DataMember] public string Place;
    }

    /// <summary>
    /// Calls the service over HTTP at the address in <see cref="PostcodeAnywhereSettings.ServiceUrl"/>.
    /// </summary>
    public class PostcodeAnywhere_SoapClient : ClientBase<PostcodeAnywhere_Soap>, PostcodeAnywhere_Soap
    {
        /// <summary>
        /// Binding and address come from ServiceEndpoint, so every instance made this way reaches
        /// the same endpoint. The instance holds a channel that Close or Abort releases.
        /// </summary>
        public PostcodeAnywhere_SoapClient() : base(ServiceEndpoint.Binding, ServiceEndpoint.Address) { }

        /// <summary>
        /// The explicit implementation keeps the message-contract form off the public surface. It
        /// sends through Channel, which ClientBase opens.
        /// </summary>
        PostcodeAnywhere_Interactive_FindByPostcode_v1_00Response PostcodeAnywhere_Soap.PostcodeAnywhere_Interactive_FindByPostcode_v1_00(PostcodeAnywhere_Interactive_FindByPostcode_v1_00Request request)
        {
            return Channel.PostcodeAnywhere_Interactive_FindByPostcode_v1_00(request);
        }

        /// <summary>
        /// Arguments are copied into the request by name. For example, ("k", "p", "u") sends Key k,
        /// Postcode p and UserName u. A SOAP fault from the channel surfaces here as a
        /// FaultException.
        /// </summary>
        public PostcodeAnywhere_Interactive_FindByPostcode_v1_00_ArrayOfResults PostcodeAnywhere_Interactive_FindByPostcode_v1_00(string Key, string Postcode, string UserName)
        {
            return ((PostcodeAnywhere_Soap)this).PostcodeAnywhere_Interactive_FindByPostcode_v1_00(new PostcodeAnywhere_Interactive_FindByPostcode_v1_00Request { Key = Key, Postcode = Postcode, UserName = UserName }).PostcodeAnywhere_Interactive_FindByPostcode_v1_00_Result;
        }
    }
}
