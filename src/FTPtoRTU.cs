using System;
using EnterpriseDT.Net.Ftp;

namespace SOLTALIO
{
    class FTPtoRTU
    {
        private string ip;
        private string username;
        private string password;

        private FTPConnection ftp;

        /// <summary>
        /// Reports whether the link is open once Connect returns; address and credentials must be
        /// set before connecting.
        /// </summary>
        public Boolean ConnectToServer(string ip, string username, string password)
        {
            // Each call builds a new connection, so the field keeps only the latest one. An open
            // earlier connection is closed first, so its session is not left behind.
            if (ftp != null && ftp.IsConnected)
                ftp.Close();
            ftp = new FTPConnection();
            ftp.ServerAddress = ip;
            ftp.UserName = username;
            ftp.Password = password;

            ftp.Connect();
            return ftp.IsConnected;
        }
    }
}
