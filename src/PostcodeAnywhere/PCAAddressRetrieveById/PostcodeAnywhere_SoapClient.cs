/*
 * Fetches the address parts for one Id. The public method builds a request from a key, the Id, a
 * preferred language and a user name. It sends the request through the ClientBase channel set up
 * from ServiceEndpoint and returns the result list from the reply. The explicit interface method
 * does the sending, and the public overload only builds the request and unwraps the reply.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SyneLia.DataTools.PostcodeAnywhere.PCAAddressRetrieveById
{
    /// <summary>
    /// Each list entry is read and written as an element named by ItemName, in ServiceEndpoint.Ns.
    /// </summary>
    [CollectionDataContract(Namespace = ServiceEndpoint.Ns, ItemName = "PostcodeAnywhere_Interactive_RetrieveById_v1_10_Results")]
    public class PostcodeAnywhere_Interactive_RetrieveById_v1_10_ArrayOfResults : List<PostcodeAnywhere_Interactive_RetrieveById_v1_10_Results> { }

    /// <summary>
    /// No member sets Order, so the wire order is alphabetical (BuildingName, BuildingNumber,
    /// Company, and so on through Type), not the order declared here. Moving fields in the source
    /// leaves the XML unchanged, but renaming them does not.
    /// </summary>
    [DataContract(Namespace = ServiceEndpoint.Ns)]
    public class PostcodeAnywhere_Interactive_RetrieveById_v1_10_Results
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
        [DataMember] public string CountryName;
        [DataMember] public string Type;
    }

    /// <summary>
    /// Calls the service over HTTP at the address in <see cref="PostcodeAnywhereSettings.ServiceUrl"/>.
    /// </summary>
    public class PostcodeAnywhere_SoapClient : ClientBase<PostcodeAnywhere_Soap>, PostcodeAnywhere_Soap
    {
        /// <summary>
        /// Every instance built this way uses the shared binding and address from ServiceEndpoint.
        /// </summary>
        public PostcodeAnywhere_SoapClient() : base(ServiceEndpoint.Binding, ServiceEndpoint.Address) { }

        PostcodeAnywhere_Interactive_RetrieveById_v1_10Response PostcodeAnywhere_Soap.PostcodeAnywhere_Interactive_RetrieveById_v1_10(PostcodeAnywhere_Interactive_RetrieveById_v1_10Request request)
        {
            return Channel.PostcodeAnywhere_Interactive_RetrieveById_v1_10(request);
        }

        /// <summary>
        /// All four arguments are strings, placed into the request by name. The Result field of the
        /// reply is returned as it arrives.
        /// </summary>
        public PostcodeAnywhere_Interactive_RetrieveById_v1_10_ArrayOfResults PostcodeAnywhere_Interactive_RetrieveById_v1_10(string Key, string Id, string PreferredLanguage, string UserName)
        {
            return ((PostcodeAnywhere_Soap)this).PostcodeAnywhere_Interactive_RetrieveById_v1_10(new PostcodeAnywhere_Interactive_RetrieveById_v1_10Request { Key = Key, Id = Id, PreferredLanguage = PreferredLanguage, UserName = UserName }).PostcodeAnywhere_Interactive_RetrieveById_v1_10_Result;
        }
    }
}
