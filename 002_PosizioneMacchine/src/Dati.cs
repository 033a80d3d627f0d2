/*
 * Loads the machine list from macchine.json beside the executable, once, on first use of the
 * class. It refreshes one machine from the FTP server: each of three files is read from its local
 * copy under Tmp/codiceHD/ only when ScaricaFileDaServer returns true. That relative Tmp path
 * resolves against the current directory, not the executable's folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LogViewer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PosizioneMacchine
{
    public static class Dati
    {
        // Elenco macchine, da macchine.json accanto all'eseguibile
        public static List<Macchina> macchine = JsonConvert.DeserializeObject<List<Macchina>>(
            File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "macchine.json")));
        public static int macchinaSelez;

        // Scarica posizione ed extra della macchina; un file mancante lascia la parte com'era
        public static Macchina trovaInfoMacchina(Macchina m)
        {
            string dir = "Tmp/" + m.codiceHD + "/";
            if (ServerFTP.ScaricaFileDaServer(dir + "position.json", "/" + m.codiceHD + "/position.json"))
            {
                JObject pos = JObject.Parse(File.ReadAllText(dir + "position.json"));
                // The file holds radians: π/4 becomes 45, rounded to six decimals.
                m.lat = Math.Round((double)pos["lat"] * 180 / Math.PI, 6);
                m.lon = Math.Round((double)pos["lon"] * 180 / Math.PI, 6);
            }
            if (ServerFTP.ScaricaFileDaServer(dir + "extra.json", "/" + m.codiceHD + "/extra.json"))
                m.extra = File.ReadAllText(dir + "extra.json");
            if (ServerFTP.ScaricaFileDaServer(dir + "extra2.json", "/" + m.codiceHD + "/extra2.json"))
                m.extra2 = File.ReadAllText(dir + "extra2.json");
            // This is the same object, changed in place.
            return m;
        }
    }
}
