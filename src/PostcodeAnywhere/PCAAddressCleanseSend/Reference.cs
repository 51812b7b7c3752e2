/*
 * Defines the WCF message and data contracts for a batch address-cleansing SOAP call. The request
 * wraps a key, a list of address strings and a list of confidence-rank strings. The response wraps
 * a list of result items, each holding an Id. All of these live in the ServiceEndpoint.Ns
 * namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SyneLia.DataTools.PostcodeAnywhere.PCAAddressCleanseSend
{
    /// <summary>
    /// The Order values fix the sequence of body elements inside the wrapper, so renumbering them
    /// changes the XML that is sent.
    /// </summary>
    [MessageContract(WrapperName = "AddressCleansing_Batch_Cleanse_v1_00", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class AddressCleansing_Batch_Cleanse_v1_00Request
    {
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public string Key;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 1)] public ArrayForAddress Address;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 2)] public ArrayForConfidenceRanks ConfidenceRanks;
    }

    [MessageContract(WrapperName = "AddressCleansing_Batch_Cleanse_v1_00_Response", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class AddressCleansing_Batch_Cleanse_v1_00Response
    {
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public AddressCleansing_Batch_Cleanse_v1_00_ArrayOfResults AddressCleansing_Batch_Cleanse_v1_00_Result;
    }

    [CollectionDataContract(Namespace = ServiceEndpoint.Ns, ItemName = "AddressCleansing_Batch_Cleanse_v1_00_Results")]
    public class AddressCleansing_Batch_Cleanse_v1_00_ArrayOfResults : List<AddressCleansing_Batch_Cleanse_v1_00_Results> { }

    /// <summary>
    /// Each entry is written as an element named "string", so the list goes on the wire as a plain
    /// string array.
    /// </summary>
    [CollectionDataContract(Namespace = ServiceEndpoint.Ns, ItemName = "string")]
    public class ArrayForAddress : List<string> { }

    [CollectionDataContract(Namespace = ServiceEndpoint.Ns, ItemName = "string")]
    public class ArrayForConfidenceRanks : List<string> { }

    [DataContract(Namespace = ServiceEndpoint.Ns)]
    public class AddressCleansing_Batch_Cleanse_v1_00_Results
    {
        /// <summary>
        /// With no Name set, the element name is taken from the field name, so renaming this field
        /// changes what the response must contain.
        /// </summary>
        [DataMember] public string Id;
    }
}
