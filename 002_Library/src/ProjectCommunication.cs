using System.Collections.Generic;
using System.ServiceModel;
using NTier.BusinessLogic;
using Library.Properties;

namespace Library
{
    /// <summary>
    /// The calls to the add-in's server. SetupCommunication makes the client for the saved URL;
    /// each call sends the saved organization code, username and password.
    /// </summary>
    public static partial class ProjectCommunication
    {
        private static IProjectService client;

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
                    Password = Settings.Default.Password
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
    }
}
