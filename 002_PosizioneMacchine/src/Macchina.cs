/*
 * Holds one machine's identifiers, its position and the raw text of extra.json and extra2.json.
 * ToDict flattens such text into a map from sensor name plus a 1-based index to the value's text.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace PosizioneMacchine
{
    public class Macchina
    {
        public string codiceHD;
        public string nome;
        public string attrezzo;
        public string codUtente;
        public string ID;
        public double lat;
        public double lon;
        public string extra;     //Testo di extra.json
        public string extra2;    //Testo di extra2.json
        public Dictionary<string, string> dictExtra;
        public Dictionary<string, string> dictExtra2;

        // Un valore per sensore e indice: {"press":[120.5,0]} dà press1 = 120.5, press2 = 0
        public Dictionary<string, string> ToDict(string json)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(json)) return dict;
            foreach (KeyValuePair<string, JToken> sensore in JObject.Parse(json))
            {
                int i = 0;
                // Only arrays yield entries: a plain number has no children and adds nothing. Keys
                // can clash, since p with eleven values and p1 with one value both give p11, and
                // Add then throws.
                foreach (JToken valore in sensore.Value)
                    dict.Add(sensore.Key + (++i), valore.ToString());
            }
            return dict;
        }
    }
}
