using System;
using System.Collections.Generic;

using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Diagnostics;
using System.Xml.Serialization;

using System.Runtime.Serialization;
namespace SyneLia.DataTools.PostcodeAnywhere.PCAPostzon
{
    [CollectionDataContract(Name="GovernmentData_Postzon_RetrieveByPostcode_v1_10_ArrayOfResults", Namespace="http://services.postcodeanywhere.co.uk/", ItemName="GovernmentData_Postzon_RetrieveByPostcode_v1_10_Results")]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class GovernmentData_Postzon_RetrieveByPostcode_v1_10_ArrayOfResults : List<GovernmentData_Postzon_RetrieveByPostcode_v1_10_Results>
    {
    }
}
#pragma warning restore 1591
