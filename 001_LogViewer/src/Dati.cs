/*
 * One static string field, shared and settable program-wide.
 */
namespace LogViewer
{
    public static class Dati
    {
        public static string lavoro;    //Lavoro selezionato
    }
}
