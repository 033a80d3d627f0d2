using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using FluentFTP;

namespace LogViewer
{
    // Accesso al server FTP del telecontrollo; utente e password dall'App.config del programma
    public static class ServerFTP
    {
        static FtpClient client;

        public static bool ConnettiServer()
        {
            return ConnettiServer(ConfigurationManager.AppSettings["hostFTP"]);
        }

        // Un server non raggiungibile dà false
        public static bool ConnettiServer(string host)
        {
            try
            {
                client = new FtpClient(host, ConfigurationManager.AppSettings["userFTP"], ConfigurationManager.AppSettings["passwordFTP"]);
                client.Connect();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // Nomi degli elementi della cartella remota
        public static List<string> ContenutoDirServer(string remoteDir)
        {
            return client.GetListing(remoteDir, FtpListOption.ForceList).Select(item => item.Name).ToList();
        }

        // Crea la cartella locale; false se il file remoto manca
        public static bool ScaricaFileDaServer(string localFile, string remoteFile)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(localFile)));
            try
            {
                return client.DownloadFile(localFile, remoteFile) == FtpStatus.Success;
            }
            catch (FtpException)
            {
                return false;
            }
        }

        public static void DisconnettiServer()
        {
            if (client != null) client.Disconnect();
        }
    }
}
