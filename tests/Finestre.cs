using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Le finestre condividono il display: un test alla volta
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Aiuti per guidare le finestre dei programmi nei test
    static class Finestre
    {
        // Mostra la finestra con il contesto WinForms, così il BackgroundWorker riporta sul thread del test
        public static T Apri<T>(Func<T> crea) where T : Form
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            T form = crea();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void Attendi(Func<bool> condizione)
        {
            DateTime limite = DateTime.Now.AddSeconds(20);
            while (!condizione() && DateTime.Now < limite)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(condizione());
        }

        // Campo privato della finestra (controlli e componenti del designer)
        public static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static object Invoca(object form, string metodo, params object[] argomenti)
        {
            return form.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, argomenti);
        }

        // Al primo dialogo modale che si apre (MessageBox, SaveFileDialog) esegue azione
        public static void AlDialogo(Action<Form> azione)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal)
                    {
                        timer.Dispose();
                        azione(f);
                        return;
                    }
            };
            timer.Start();
        }

        // Esegue controllo in un altro dominio, con l'App.config dei test dove vecchio diventa nuovo
        public static void ConImpostazione(string vecchio, string nuovo, CrossAppDomainDelegate controllo)
        {
            string config = Path.GetTempFileName();
            File.WriteAllText(config, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Replace(vecchio, nuovo));
            AppDomain dominio = AppDomain.CreateDomain("config", null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            // Il dominio resta caricato: scaricarlo con WinForms attivo fa cadere Mono
            try
            {
                dominio.DoCallBack(controllo);
            }
            finally
            {
                File.Delete(config);
            }
        }
    }
}
