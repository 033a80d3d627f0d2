using System;
using System.Windows.Forms;
using LogViewer;
using Xunit;

namespace Tests
{
    public class LogViewerTests
    {
        [Fact]
        public void Avvio()
        {
            using (FormLog form = new FormLog())
            {
                MonthCalendar cal = (MonthCalendar)form.Controls.Find("monthCalendar1", true)[0];
                Assert.Contains(new DateTime(2026, 12, 3), cal.BoldedDates);
            }
        }
    }
}
