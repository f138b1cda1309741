namespace calverix.Editors
{
    /// <summary>
    /// One web portal login as the wizard and the portal config edit it, before it is sent to the
    /// server as a WebLoginContainer / LoginContainer.
    /// </summary>
    public class WebLoginModel
    {
        public string LoginName { get; set; }

        public string Name { get; set; }

        public string Password { get; set; }

        public string Email { get; set; }

        public string Mobile { get; set; }

        public string Language { get; set; }

        /// <summary>
        /// Role of the login in the wizard: the RoleName of one of its WebRole items.
        /// </summary>
        public string RoleName { get; set; }

        public string RoleString { get; set; }
    }
}
