namespace LogViewer
{
    // Posizione di un log (Blocco 1/position.json), in radianti
    public class Position
    {
        public double lat;
        public double lon;
    }
}
