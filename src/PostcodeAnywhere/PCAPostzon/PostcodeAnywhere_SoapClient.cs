/*
 * Retrieves area, administrative and coordinate data for a postcode. The public method sends a
 * key, the postcode and a user name in a wrapped request over the ClientBase channel. It returns
 * the result list, whose entries hold codes and names for many area kinds together with grid and
 * latitude/longitude values. An explicit interface method performs the send, and the public
 * overload builds the request and returns only the result list from the reply.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SyneLia.DataTools.PostcodeAnywhere.PCAPostzon
{
    /// <summary>
    /// Order fixes the body as Key, Postcode, UserName inside the wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "GovernmentData_Postzon_RetrieveByPostcode_v1_10", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class GovernmentData_Postzon_RetrieveByPostcode_v1_10Request
    {
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public string Key;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 1)] public string Postcode;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 2)] public string UserName;
    }

    [MessageContract(WrapperName = "GovernmentData_Postzon_RetrieveByPostcode_v1_10_Response", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class GovernmentData_Postzon_RetrieveByPostcode_v1_10Response
    {
        /// <summary>
        /// The result list type declared on this member is returned to callers as it arrives.
        /// </summary>
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public GovernmentData_Postzon_RetrieveByPostcode_v1_10_ArrayOfResults GovernmentData_Postzon_RetrieveByPostcode_v1_10_Result;
    }

    /// <summary>
    /// With no Order set, the serializer uses alphabetical order. The declared order here already
    /// follows it, so a new member should go in by name to keep source and wire order matching.
    /// </summary>
    [DataContract(Namespace = ServiceEndpoint.Ns)]
    public class GovernmentData_Postzon_RetrieveByPostcode_v1_10_Results
    {
        [DataMember] public string CountryCode;
        [DataMember] public string CountryName;
        [DataMember] public string CountyCode;
        [DataMember] public string CountyName;
        [DataMember] public string DistrictCode;
        [DataMember] public string DistrictName;
        /// <summary>
        /// Easting and Northing are ints and Latitude and Longitude are doubles. Reply values must
        /// parse into these types or deserialization throws, and missing ones leave 0.
        /// </summary>
        [DataMember] public int Easting;
        [DataMember] public string GovernmentOfficeCode;
        [DataMember] public string GovernmentOfficeName;
        [DataMember] public double Latitude;
        [DataMember] public string LeaCode;
        [DataMember] public string LeaName;
        [DataMember] public double Longitude;
        [DataMember] public string NhsPctCode;
        [DataMember] public string NhsPctName;
        [DataMember] public string NhsShaCode;
        [DataMember] public string NhsShaName;
        [DataMember] public int Northing;
        [DataMember] public string OsGrid;
        [DataMember] public string WardCode;
        [DataMember] public string WardName;
        [DataMember] public string WestminsterConstituencyCode;
        /// <summary>
        /// The suffixed constituency members are separate elements from the unsuffixed pair and are
        /// filled independently from the reply.
        /// </summary>
        [DataMember] public string WestminsterConstituencyCode2010;
        [DataMember] public string WestminsterConstituencyName;
        [DataMember] public string WestminsterConstituencyName2010;
        [DataMember] public string WestminsterMP;
        [DataMember] public string WestminsterParty;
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

        GovernmentData_Postzon_RetrieveByPostcode_v1_10Response PostcodeAnywhere_Soap.GovernmentData_Postzon_RetrieveByPostcode_v1_10(GovernmentData_Postzon_RetrieveByPostcode_v1_10Request request)
        {
            return Channel.GovernmentData_Postzon_RetrieveByPostcode_v1_10(request);
        }

        /// <summary>
        /// Key, Postcode and UserName are copied by name into the request, and only the result list
        /// from the reply is returned.
        /// </summary>
        public GovernmentData_Postzon_RetrieveByPostcode_v1_10_ArrayOfResults GovernmentData_Postzon_RetrieveByPostcode_v1_10(string Key, string Postcode, string UserName)
        {
            return ((PostcodeAnywhere_Soap)this).GovernmentData_Postzon_RetrieveByPostcode_v1_10(new GovernmentData_Postzon_RetrieveByPostcode_v1_10Request { Key = Key, Postcode = Postcode, UserName = UserName }).GovernmentData_Postzon_RetrieveByPostcode_v1_10_Result;
        }
    }
}
