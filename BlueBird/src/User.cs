/*
 * Logs into one host over SSH and SFTP with the same name and password, SSH first, each with a
 * five-second connection timeout.
 */
using Renci.SshNet;
using Renci.SshNet.Common;

namespace BlueBird
{
    internal class User
    {
        public SshClient Ssh { get; private set; }
        public SftpClient Sftp { get; private set; }

        private UserCredentials m_userCredentials;

        public User(string uri, UserCredentials uc)
        {
            m_userCredentials = uc;

            try
            {
                Ssh = new SshClient(uri, m_userCredentials.name, m_userCredentials.password);
                Ssh.ConnectionInfo.Timeout = System.TimeSpan.FromSeconds(5);
                Ssh.Connect();

                Sftp = new SftpClient(uri, m_userCredentials.name, m_userCredentials.password);
                Sftp.ConnectionInfo.Timeout = System.TimeSpan.FromSeconds(5);
                Sftp.Connect();

            }
            catch (SshException e)
            {
                // Only SshException is converted to BlueBirdException, keeping its message; other
                // exception types pass through unchanged.
                throw new BlueBirdException("Failed connecting to BlueBird for dynamic overlays: " + e.Message);
            }
        }
    }
}
