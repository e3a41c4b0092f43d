using System.Collections.Generic;
using System.ServiceModel;
using NTier.BusinessLogic;
using Library.Properties;
using Library.Classes;

namespace Library
{
    /// <summary>
    /// The calls to the add-in's server. SetupCommunication makes the client for the saved URL;
    /// each call sends the saved organization code and username, and the password of the login.
    /// </summary>
    public static partial class ProjectCommunication
    {
        private static IProjectService client;

        /// <summary>
        /// The password the Login dialog connected with, kept out of the settings so that no later
        /// save stores a password the user chose not to remember; the saved one until it has run.
        /// </summary>
        internal static string SessionPassword { get; set; }

        public static void SetupCommunication()
        {
            BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
            client = new ChannelFactory<IProjectService>(binding, new EndpointAddress(Settings.Default.URL)).CreateChannel();
        }

        private static wsLogin Login
        {
            get
            {
                return new wsLogin
                {
                    OrganizationCode = Settings.Default.OrganizationCode,
                    Username = Settings.Default.Username,
                    Password = SessionPassword ?? Settings.Default.Password
                };
            }
        }

        public static bool ChackAuthentication()
        {
            return client.ChackAuthentication(Login);
        }

        public static List<Project> getProjectList()
        {
            return client.getProjectList(Login);
        }

        /// <summary>The user of the organization with this username; one with UserId 0 when there is none.</summary>
        public static user getUser(string username)
        {
            return client.getUser(Login, username);
        }

        /// <summary>Creates or updates the rows' users; returns the rows the server rejects, empty when it accepted all.</summary>
        public static List<WPFGridResourceExport> exportResources(List<WPFGridResourceExport> resources)
        {
            return client.exportResources(Login, resources);
        }

        /// <summary>The currency code of the user's department.</summary>
        public static string getCurrencyCode(string organizationCode, string username)
        {
            return client.getCurrencyCode(Login, organizationCode, username);
        }
    }
}
