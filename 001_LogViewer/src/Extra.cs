namespace LogViewer
{
    // Valori dei sensori di un log (Blocco 3/extra.json); un sensore assente resta null
    public class Extra
    {
        public double[] press;
        public double[] temps;
        public double[] volt;
        public double[] inclin;
        public double[] kili;
        public double[] gasolio;
        public double[] ultras;
        public double[] pross;
        public double[] balle;
        public double[] piante;
        public double[] litri;
        public double[] cont;
    }
}
