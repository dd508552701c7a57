/*
 * Exposes licensing settings read once from the application configuration's "licensing" section.
 * The static constructor reads the section through the lazy Root getter, which caches it in
 * DefaultStore. It then copies the shared folder, proxy and timeout into static fields, and the
 * public properties return those fields. When the configuration has no such section, those fields
 * keep their defaults: a null folder, a null proxy and a zero timeout, and DisableTrials reports
 * false.
 */
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security.Permissions;
using System.Security.Principal;
using System.Configuration;
using System.Runtime.CompilerServices;
using System.Net.Sockets;

namespace ZaltaVex.Licensing.v3
{
	/// <summary>
	/// Summary description for Config.
	/// </summary>
    public sealed class Config
    {
        #region Constructors
        internal const string LicensingFolderName = "licensing", RegistryKeyPath = @"Software\ELRORA INC\ZaltaVex\v3.0";
        /// <summary>
        /// Root fills this cache on first access; if GetSection returns null it stays null and Root
        /// asks the configuration again on each later access.
        /// </summary>
        internal static ProxySettings DefaultStore;
        internal static string SharedFolderPath;
        internal static object ProxyValue;
        internal static int ConnectTimeout;

        // Fills the values that the properties read from the licensing section, where the program has one.
        static Config()
        {
            ProxySettings settings = Root;
            if (settings != null)
            {
                SharedFolderPath = settings.SharedFolder;
                ProxyValue = settings.Proxy;
                ConnectTimeout = settings.TimeoutSeconds;
            }
        }
        #endregion
        #region Fields
        private static ProxySettings Root { [MethodImpl(MethodImplOptions.NoInlining)] get { if (DefaultStore == null) DefaultStore = (ProxySettings)ConfigurationManager.GetSection(LicensingFolderName); return DefaultStore; } }
        #endregion
        #region Properties
        /// <summary>
        /// Gets a string representing the shared path for license files.
        /// </summary>
        public static string SharedFolder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return SharedFolderPath;
            }
        }
    	
        public static IWebProxy Proxy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The as cast yields null, rather than throwing, when the configured proxy object
                // is not an IWebProxy.
                return ProxyValue as IWebProxy;
            }
        }

        public static bool DisableTrials
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Root != null && Root.DisableTrials.Value; }
        }

        public static int ServerConnectTimeout
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return ConnectTimeout; }
        }
        #endregion
	}
}
