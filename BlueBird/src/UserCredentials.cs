/*
 * Holds the name, password and home directory used for the SSH and SFTP logins, all set by the
 * constructor.
 */
using Renci.SshNet;

namespace BlueBird
{
    // Credentials for ssh/sftp
    public class UserCredentials
    {
        public string name;
        public string password;
        public string homeDir;

        public UserCredentials(string _name, string _password, string _homeDir)
        {
            name = _name;
            password = _password;
            homeDir = _homeDir;
        }
    }
}
