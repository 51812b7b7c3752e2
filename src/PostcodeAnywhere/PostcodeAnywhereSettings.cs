using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace SyneLia.DataTools.PostcodeAnywhere
{
    /// <summary>
    /// The account keys saved per user, and the address of the postcode and banking service.
    /// </summary>
    public sealed class PostcodeAnywhereSettings : ApplicationSettingsBase
    {
        private static readonly PostcodeAnywhereSettings defaultInstance = (PostcodeAnywhereSettings)Synchronized(new PostcodeAnywhereSettings());

        public static PostcodeAnywhereSettings Default { get { return defaultInstance; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string StandardKey { get { return (string)this["StandardKey"]; } set { this["StandardKey"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string PafKey { get { return (string)this["PafKey"]; } set { this["PafKey"] = value; } }

        /// <summary>
        /// Every SOAP client posts here; by default the service's local replacement on this machine.
        /// Application-scoped: Mono saved the user-scoped default as blank, which broke every later call.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("http://localhost:8732/PostcodeAnywhere/")]
        public string ServiceUrl { get { return (string)this["ServiceUrl"]; } set { this["ServiceUrl"] = value; } }
    }

    /// <summary>
    /// What each SOAP client is built with, in place of the missing endpoint configuration.
    /// </summary>
    public static class ServiceEndpoint
    {
        public const string Ns = "http://services.postcodeanywhere.co.uk/";

        /// <summary>
        /// Plain SOAP 1.1 over HTTP; a cleansing batch of 998 addresses is larger than the default message limit.
        /// </summary>
        public static Binding Binding { get { return new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue }; } }

        public static EndpointAddress Address { get { return new EndpointAddress(PostcodeAnywhereSettings.Default.ServiceUrl); } }
    }
}
