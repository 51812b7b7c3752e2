/*
 * Sends a master key and a child key to the service's key-check operation. It uses a wrapped
 * request over the ClientBase channel and returns the result list, whose entries each hold one
 * string Result. An explicit interface method sends the request, and the public overload builds it
 * and unwraps the reply.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SyneLia.DataTools.PostcodeAnywhere.PCAIsChildAccount
{
    /// <summary>
    /// There is no plain Key member here: MasterKey at Order 0 takes the first body position and
    /// ChildKey the second.
    /// </summary>
    [MessageContract(WrapperName = "Management_Keys_IsChildAccount_v1_00", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class Management_Keys_IsChildAccount_v1_00Request
    {
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public string MasterKey;
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 1)] public string ChildKey;
    }

    [MessageContract(WrapperName = "Management_Keys_IsChildAccount_v1_00_Response", WrapperNamespace = ServiceEndpoint.Ns, IsWrapped = true)]
    public class Management_Keys_IsChildAccount_v1_00Response
    {
        /// <summary>
        /// This is the only body member of the reply and the value the public method returns.
        /// </summary>
        [MessageBodyMember(Namespace = ServiceEndpoint.Ns, Order = 0)] public Management_Keys_IsChildAccount_v1_00_ArrayOfResults Management_Keys_IsChildAccount_v1_00_Result;
    }

    [CollectionDataContract(Namespace = ServiceEndpoint.Ns, ItemName = "Management_Keys_IsChildAccount_v1_00_Results")]
    public class Management_Keys_IsChildAccount_v1_00_ArrayOfResults : List<Management_Keys_IsChildAccount_v1_00_Results> { }

    [DataContract(Namespace = ServiceEndpoint.Ns)]
    public class Management_Keys_IsChildAccount_v1_00_Results
    {
        /// <summary>
        /// Result is a plain string, and this code neither parses nor compares it.
        /// </summary>
        [DataMember] public string Result;
    }

    /// <summary>
    /// Calls the service over HTTP at the address in <see cref="PostcodeAnywhereSettings.ServiceUrl"/>.
    /// </summary>
    public class PostcodeAnywhere_SoapClient : ClientBase<PostcodeAnywhere_Soap>, PostcodeAnywhere_Soap
    {
        public PostcodeAnywhere_SoapClient() : base(ServiceEndpoint.Binding, ServiceEndpoint.Address) { }

        Management_Keys_IsChildAccount_v1_00Response PostcodeAnywhere_Soap.Management_Keys_IsChildAccount_v1_00(Management_Keys_IsChildAccount_v1_00Request request)
        {
            return Channel.Management_Keys_IsChildAccount_v1_00(request);
        }

        /// <summary>
        /// Both arguments are strings in request order. Passing them swapped compiles and sends
        /// each key under the wrong element.
        /// </summary>
        public Management_Keys_IsChildAccount_v1_00_ArrayOfResults Management_Keys_IsChildAccount_v1_00(string MasterKey, string ChildKey)
        {
            return ((PostcodeAnywhere_Soap)this).Management_Keys_IsChildAccount_v1_00(new Management_Keys_IsChildAccount_v1_00Request { MasterKey = MasterKey, ChildKey = ChildKey }).Management_Keys_IsChildAccount_v1_00_Result;
        }
    }
}
