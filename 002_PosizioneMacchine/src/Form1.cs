using System.Configuration;
using System.Windows.Forms;

namespace PosizioneMacchine
{
    public class Form1 : Form
    {
        // Programma in uso: "discav" mostra le macchine come ruspe, gli altri come trattori
        public string progID = ConfigurationManager.AppSettings["progID"];
    }
}
