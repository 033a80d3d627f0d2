using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace LogViewer
{
    public class Log
    {
        /// <summary>
        /// Colonne dell'export Excel: il dizionario del log con più valori.
        /// </summary>
        public static Dictionary<string, object> LogsDict;

        public DateTime timestamp;
        public double lat;
        public double lon;
        public Extra extra;

        // Colonne del log: timestamp, lat, lon, poi un valore per colonna di ogni sensore presente
        // (press1, press2, ...)
        public Dictionary<string, object> ToDict()
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("timestamp", timestamp.ToString("dd'/'MM'/'yyyy HH:mm"));
            dict.Add("lat", lat);
            dict.Add("lon", lon);
            if (extra == null) return dict;
            foreach (FieldInfo sensore in typeof(Extra).GetFields())
            {
                double[] valori = (double[])sensore.GetValue(extra);
                for (int i = 0; valori != null && i < valori.Length; i++)
                    dict.Add(sensore.Name + (i + 1), valori[i]);
            }
            return dict;
        }

        // Riga Excel nell'ordine delle colonne di LogsDict, cella vuota dove il log non ha il valore
        public object[] ToExcelRow()
        {
            Dictionary<string, object> dict = ToDict();
            return LogsDict.Keys.Select(k => dict.ContainsKey(k) ? dict[k] : null).ToArray();
        }
    }
}
