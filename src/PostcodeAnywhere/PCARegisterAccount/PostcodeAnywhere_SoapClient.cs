/*
 * Creates an account by copying fifteen strings into a wrapped request and sending it over the
 * ClientBase channel. The strings are a key, a source, names, contact details, company details,
 * address lines and a password. The call returns the result list, whose entries hold ClickKey and
 * UserKey. An explicit interface method sends the request, and the public overload builds the
 * request from its arguments and returns only the list from the reply.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SyneLia.DataTools.PostcodeAnywhere.PCARegisterAccount
{
    /// <summary>
    /// Order 0 to 14 sets the element sequence from Key to Password, whatever order the fields are
    /// declared in. Inserting a member means choosing its Order relative to the rest.
    /// </summary>
    [MessageContract(WrapperName = "Management_Accounts_Add_v1_00", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class Management_Accounts_Add_v1_00Request
    {
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public string Key;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 1)] public string Source;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 2)] public string Forename;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 3)] public string Surname;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 4)] public string Email;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 5)] public string Phone;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 6)] public string CompanyName;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 7)] public string CompanyUrl;
        /// <summary>
        /// Address1 to Address3 travel as three separate elements rather than one joined string.
        /// </summary>
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 8)] public string Address1;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 9)] public string Address2;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 10)] public string Address3;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 11)] public string Town;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 12)] public string County;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 13)] public string Country;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 14)] public string Password;
    }

    [MessageContract(WrapperName = "Management_Accounts_Add_v1_00_Response", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class Management_Accounts_Add_v1_00Response
    {
        /// <summary>
        /// The reply's only body member, handed back by the public method.
        /// </summary>
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public Management_Accounts_Add_v1_00_ArrayOfResults Management_Accounts_Add_v1_00_Result;
    }

    [CollectionDataContract(Namespace = ServiceEndpoint.Ns, ItemName = "Management_Accounts_Add_v1_00_Results")]
    public class Management_Accounts_Add_v1_00_ArrayOfResults : List<Management_Accounts_Add_v1_00_Results> { }

    [DataContract(Namespace = ServiceEndpoint.Ns)]
    public class Management_Accounts_Add_v1_00_Results
    {
        /// <summary>
        /// Both are strings. Alphabetical wire order puts ClickKey before UserKey.
        /// </summary>
        [DataMember] public string ClickKey;
        [DataMember] public string UserKey;
    }

    /// <summary>
    /// Calls the service over HTTP at the address in <see cref="PostcodeAnywhereSettings.ServiceUrl"/>.
    /// </summary>
    public class PostcodeAnywhere_SoapClient : ClientBase<PostcodeAnywhere_Soap>, PostcodeAnywhere_Soap
    {
        public PostcodeAnywhere_SoapClient() : base(ServiceEndpoint.Binding, ServiceEndpoint.Address) { }

        Management_Accounts_Add_v1_00Response PostcodeAnywhere_Soap.Management_Accounts_Add_v1_00(Management_Accounts_Add_v1_00Request request)
        {
            return Channel.Management_Accounts_Add_v1_00(request);
        }

        /// <summary>
        /// All fifteen parameters are strings, so positional callers must keep this exact order. A
        /// swap compiles and sends values under the wrong elements.
        /// </summary>
        public Management_Accounts_Add_v1_00_ArrayOfResults Management_Accounts_Add_v1_00(string Key, string Source, string Forename, string Surname, string Email, string Phone, string CompanyName, string CompanyUrl, string Address1, string Address2, string Address3, string Town, string County, string Country, string Password)
        {
            // Each argument is matched to its request member by name in the initializer, so the
            // parameter order and the member Order values do not depend on each other.
            return ((PostcodeAnywhere_Soap)this).Management_Accounts_Add_v1_00(new Management_Accounts_Add_v1_00Request { Key = Key, Source = Source, Forename = Forename, Surname = Surname, Email = Email, Phone = Phone, CompanyName = CompanyName, CompanyUrl = CompanyUrl, Address1 = Address1, Address2 = Address2, Address3 = Address3, Town = Town, County = County, Country = Country, Password = Password }).Management_Accounts_Add_v1_00_Result;
        }
    }
}
