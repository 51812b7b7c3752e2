/*
 * WCF message and data contracts for the batch retrieve-by-ids address cleansing call, with a
 * client that sends it. The request wraps Key, Ids and UserName, in that body order, under the
 * service namespace. The response wraps a list of result records. The client takes its binding and
 * address from ServiceEndpoint, and its typed method builds the request, sends it through the
 * channel and returns only the unwrapped results list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SyneLia.DataTools.PostcodeAnywhere.PCAAddressCleanseRetrieve
{
    [MessageContract(WrapperName = "AddressCleansing_Batch_RetrieveByIds_v1_00", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class AddressCleansing_Batch_RetrieveByIds_v1_00Request
    {
        /// <summary>
        /// Order fixes the sequence of elements in the message body. Changing it changes the
        /// message the service receives.
        /// </summary>
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public string Key;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 1)] public ArrayForIds Ids;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 2)] public string UserName;
    }

    [MessageContract(WrapperName = "AddressCleansing_Batch_RetrieveByIds_v1_00_Response", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class AddressCleansing_Batch_RetrieveByIds_v1_00Response
    {
        /// <summary>
        /// With no explicit Name, the element name is this field's name, so renaming the field
        /// changes what is read from the reply.
        /// </summary>
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public AddressCleansing_Batch_RetrieveByIds_v1_00_ArrayOfResults AddressCleansing_Batch_RetrieveByIds_v1_00_Result;
    }

    /// <summary>
    /// Each result record is read from an element with this item name.
    /// </summary>
    [CollectionDataContract(Namespace = ServiceEndpoint.Ns, ItemName = "AddressCleansing_Batch_RetrieveByIds_v1_00_Results")]
    public class AddressCleansing_Batch_RetrieveByIds_v1_00_ArrayOfResults : List<AddressCleansing_Batch_RetrieveByIds_v1_00_Results> { }

    /// <summary>
    /// Ids are sent as a list of elements named string.
    /// </summary>
    [CollectionDataContract(Namespace = ServiceEndpoint.Ns, ItemName = "string")]
    public class ArrayForIds : List<string> { }

    /// <summary>
    /// The members have neither Order nor Name. DataContractSerializer therefore matches elements
    /// by field name and expects them in alphabetical order.
    /// </summary>
    [DataContract(Namespace = ServiceEndpoint.Ns)]
    public class AddressCleansing_Batch_RetrieveByIds_v1_00_Results
    {
        [DataMember] public string SubBuilding;
        [DataMember] public string BuildingName;
        [DataMember] public string BuildingNumber;
        [DataMember] public string Company;
        [DataMember] public string Department;
        [DataMember] public string PoBox;
        [DataMember] public string SecondaryStreet;
        [DataMember] public string PrimaryStreet;
        [DataMember] public string DependentLocality;
        [DataMember] public string DoubleDependentLocality;
        [DataMember] public string PostTown;
        [DataMember] public string County;
        [DataMember] public string Postcode;
        [DataMember] public string Type;
    }

    /// <summary>
    /// Calls the service over HTTP at the address in <see cref="PostcodeAnywhereSettings.ServiceUrl"/>.
    /// </summary>
    public class PostcodeAnywhere_SoapClient : ClientBase<PostcodeAnywhere_Soap>, PostcodeAnywhere_Soap
    {
        public PostcodeAnywhere_SoapClient() : base(ServiceEndpoint.Binding, ServiceEndpoint.Address) { }

        /// <summary>
        /// An explicit implementation, so callers see the simpler public method. This member
        /// forwards the whole request to the channel.
        /// </summary>
        AddressCleansing_Batch_RetrieveByIds_v1_00Response PostcodeAnywhere_Soap.AddressCleansing_Batch_RetrieveByIds_v1_00(AddressCleansing_Batch_RetrieveByIds_v1_00Request request)
        {
            return Channel.AddressCleansing_Batch_RetrieveByIds_v1_00(request);
        }

        public AddressCleansing_Batch_RetrieveByIds_v1_00_ArrayOfResults AddressCleansing_Batch_RetrieveByIds_v1_00(string Key, ArrayForIds Ids, string UserName)
        {
            // Casts to the interface to reach the explicit member, then drops the response
            // wrapper. A failed call reaches the caller as the channel's exception, because
            // nothing here catches it.
            return ((PostcodeAnywhere_Soap)this).AddressCleansing_Batch_RetrieveByIds_v1_00(new AddressCleansing_Batch_RetrieveByIds_v1_00Request { Key = Key, Ids = Ids, UserName = UserName }).AddressCleansing_Batch_RetrieveByIds_v1_00_Result;
        }
    }
}
