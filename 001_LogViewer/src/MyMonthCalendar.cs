/*
 * Subclasses WinForms MonthCalendar, adding and overriding nothing.
 */
using System.Windows.Forms;

namespace LogViewer
{
    public class MyMonthCalendar : MonthCalendar
    {
    }
}
