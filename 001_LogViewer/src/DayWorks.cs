using System.Collections.Generic;

namespace LogViewer
{
    // Lavori con almeno un log nel giorno (yyyyMMdd)
    public class DayWorks
    {
        public string day;
        public List<string> works;

        public DayWorks(string day, List<string> works)
        {
            this.day = day;
            this.works = works;
        }
    }
}
