namespace Library
{
    /// <summary>
    /// The organization code, username and password sent with each call to the server.
    /// </summary>
    public class wsLogin
    {
        public string OrganizationCode { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
