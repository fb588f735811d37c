namespace DormeVik.Classes
{
    /// <summary>
    /// The mail server that SMTPTools sends through
    /// </summary>
    public class SmtpClass
    {
        public string SmtpServer { get; set; }
        public int SmtpPort { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool UseCredentials { get; set; }
        public bool Ssl { get; set; }
    }
}
