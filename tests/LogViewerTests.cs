/*
 * Drives the log viewer form end to end. Each test opens a FormLog, sets a day on its calendar,
 * then checks what the form loaded into the job list, the sensor list, the chart, the map overlay
 * and the bar or line graphs. The form's private controls are reached by their field names through
 * the shared helpers. The expected counts follow from the log data the form reads for those days.
 * Tests that answer a dialog register the handler with AlDialogo before the action that opens it.
 * The last test calls Log.ToDict and ToExcelRow directly, without a form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using LogViewer;
using OfficeOpenXml;
using XanderUI;
using Xunit;
using static Tests.Finestre;

namespace Tests
{
    public class LogViewerTests
    {
        /// <summary>
        /// Day with a single job; several tests reuse it, so their expected counts all refer to the
        /// same data.
        /// </summary>
        static readonly DateTime giorno3 = new DateTime(2026, 12, 3);

        /// <summary>
        /// Opens the form, then moves the calendar. DoEvents processes the messages queued by the
        /// date change before the caller inspects the form.
        /// </summary>
        static FormLog ApriGiorno(DateTime giorno)
        {
            FormLog form = Apri(() => new FormLog());
            Campo<MonthCalendar>(form, "monthCalendar1").SetDate(giorno);
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Series names in chart order, used to check which sensor is plotted; an empty array means
        /// nothing is drawn.
        /// </summary>
        static string[] Serie(FormLog form)
        {
            return Campo<Chart>(form, "chartSensore").Series.Select(s => s.Name).ToArray();
        }

        [Fact]
        public void Avvio_GiorniConLogInGrassettoEOggiSenzaLavori()
        {
            using (FormLog form = Apri(() => new FormLog()))
            {
                // BoldedDates is sorted before comparing, so the check does not depend on the
                // order the form added the days with logs.
                Assert.Equal(new[] { giorno3, new DateTime(2026, 12, 7), new DateTime(2026, 12, 8) },
                    Campo<MonthCalendar>(form, "monthCalendar1").BoldedDates.OrderBy(d => d));
                Label messaggio = Campo<Label>(form, "labelMessage");
                Assert.True(messaggio.Visible);
                // At startup the calendar sits on today, which has no job, so the message names
                // today in day/month/year form. StartsWith allows any text after it.
                Assert.StartsWith("Nessun lavoro trovato per il giorno " + DateTime.Today.ToString("dd'/'MM'/'yyyy"), messaggio.Text);
            }
        }

        [Fact]
        public void GiornoConUnLavoro_CaricaPercorsoSensoriEGrafico()
        {
            using (FormLog form = ApriGiorno(giorno3))
            {
                Assert.Equal(new object[] { "Semina_Nord" }, Campo<ComboBox>(form, "comboBoxLavori").Items.Cast<object>());
                // 6 cartelle, una senza extra.json: 11 passi su 12
                Assert.Equal(91, Campo<XUICircleProgressBar>(form, "xuiCircleProgressBar1").Percentage);
                GMapOverlay percorso = Campo<GMapControl>(form, "gMap").Overlays.Single();
                Assert.Equal(5, percorso.Markers.Count);
                Assert.Equal(4, percorso.Polygons.Count);
                // Solo i sensori del primo log: CONT. GIRI è solo nell'ultimo
                Assert.Equal(new object[] { "PRESSOSTATO", "TEMPERATURA", "VOLT" }, Campo<ComboBox>(form, "comboBoxSensori").Items.Cast<object>());
                // The first sensor in the list is plotted by default, with one series per value
                // index, hence the numbered suffixes.
                Assert.Equal(new[] { "PRESSOSTATO1", "PRESSOSTATO2" }, Serie(form));
                Assert.Equal(5, Campo<Chart>(form, "chartSensore").Series["PRESSOSTATO1"].Points.Count);
            }
        }

        [Fact]
        public void LavoroSuDueGiorni_MostraSoloILogDelGiorno()
        {
            using (FormLog form = ApriGiorno(new DateTime(2026, 12, 8)))
            {
                // The job spans two days, but only points logged on the chosen day appear, so the
                // chart and the map each count two.
                Assert.Equal("Raccolta_Sud", Campo<ComboBox>(form, "comboBoxLavori").Text);
                Assert.Equal(2, Campo<Chart>(form, "chartSensore").Series["KILI1"].Points.Count);
                Assert.Equal(2, Campo<GMapControl>(form, "gMap").Overlays.Single().Markers.Count);
            }
        }

        [Fact]
        public void GiornoConDueLavori_ChiedeLaSceltaECaricaQuelloScelto()
        {
            // Registered before the form opens, because the dialog it closes can appear while
            // ApriGiorno is still running. Closing it leaves the choice to the dropped-down combo
            // box.
            AlDialogo(dialogo => dialogo.Close());
            using (FormLog form = ApriGiorno(new DateTime(2026, 12, 7)))
            {
                ComboBox lavori = Campo<ComboBox>(form, "comboBoxLavori");
                Assert.Equal(new object[] { "Irrigazione_Est", "Raccolta_Sud" }, lavori.Items.Cast<object>());
                Assert.True(lavori.DroppedDown);
                Assert.Equal("Selezionare un lavoro: ", Campo<Label>(form, "labelDate").Text);
                // Until a job is chosen, nothing is plotted.
                Assert.Empty(Serie(form));

                // Setting SelectedItem raises the selection change that loads the job. It gives
                // three points for this day, against two on the following day in the test above.
                lavori.SelectedItem = "Raccolta_Sud";
                Assert.Equal(3, Campo<Chart>(form, "chartSensore").Series["KILI1"].Points.Count);
            }
        }

        [Fact]
        public void AltroSensore_RidisegnaIlGrafico()
        {
            using (FormLog form = ApriGiorno(giorno3))
            {
                // Changing the sensor replaces the series instead of adding to them.
                Campo<ComboBox>(form, "comboBoxSensori").SelectedItem = "TEMPERATURA";
                Assert.Equal(new[] { "TEMPERATURA1", "TEMPERATURA2" }, Serie(form));
            }
        }

        [Fact]
        public void TipoMappa_CambiaProvider()
        {
            using (FormLog form = Apri(() => new FormLog()))
            {
                GMapControl mappa = Campo<GMapControl>(form, "gMap");
                Assert.Same(GMapProviders.GoogleSatelliteMap, mappa.MapProvider);
                // The map type combo maps its Italian labels to providers; satellite is the
                // default in this form.
                Campo<ComboBox>(form, "cBMapProvider").SelectedItem = "Rilievo";
                Assert.Same(GMapProviders.GoogleTerrainMap, mappa.MapProvider);
                Campo<ComboBox>(form, "cBMapProvider").SelectedItem = "Mappa";
                Assert.Same(GMapProviders.GoogleMap, mappa.MapProvider);
            }
        }

        [Fact]
        public void GraficoALineeOBarre_ValoriDelSensore()
        {
            using (FormLog form = ApriGiorno(giorno3))
            {
                XUIBarGraph barre = Campo<XUIBarGraph>(form, "xuiBarGraph1");
                XUILineGraph linee = Campo<XUILineGraph>(form, "xuiLineGraph1");
                // Checking one radio button shows its graph and hides the other; both graphs get
                // the same values.
                Campo<RadioButton>(form, "radioButtonBarGraph").Checked = true;
                Assert.True(barre.Visible);
                Assert.False(linee.Visible);
                // Pressioni dell'ultimo log del giorno (135 e 80) in centesimi
                Assert.Equal(new[] { 13500, 8000 }, barre.Items);

                Campo<RadioButton>(form, "radioButtonLineGraph").Checked = true;
                Assert.True(linee.Visible);
                Assert.False(barre.Visible);
                Assert.Equal(new[] { 13500, 8000 }, linee.Items);
            }
        }

        [Fact]
        public void Export_ScriveTuttiILogDelLavoroInExcel()
        {
            // A unique name in the temp folder, so parallel or repeated runs never write the same
            // file.
            string file = Path.Combine(Path.GetTempPath(), "export_" + Guid.NewGuid() + ".xlsx");
            using (FormLog form = ApriGiorno(giorno3))
            {
                AlDialogo(dialogo =>
                {
                    // Local recursive function that flattens the dialog's whole control tree,
                    // depth first, so controls inside nested containers are found too.
                    IEnumerable<Control> Tutti(Control c) => c.Controls.Cast<Control>().SelectMany(f => new[] { f }.Concat(Tutti(f)));
                    List<Control> controlli = Tutti(dialogo).ToList();
                    // The file name box is recognised by the job name it proposes. Writing the
                    // temp path there makes Save write to it.
                    controlli.First(c => c is ComboBox && c.Text == "Semina_Nord").Text = file;
                    ((Button)controlli.First(c => c is Button && c.Text.Replace("&", "") == "Save")).PerformClick();
                });
                // The click opens the save dialog, which the handler registered just above
                // answers.
                Campo<Button>(form, "buttonExportExcel").PerformClick();
            }
            using (ExcelPackage excel = new ExcelPackage(new FileInfo(file)))
            {
                ExcelWorksheet foglio = excel.Workbook.Worksheets["Worksheet1"];
                // Columns come from the union of sensor keys across all logs of the job, so cont1
                // appears even though only the last log has it.
                Assert.Equal(new object[] { "timestamp", "lat", "lon", "press1", "press2", "temps1", "temps2", "volt1", "cont1" },
                    Enumerable.Range(1, 9).Select(c => foglio.Cells[1, c].Value));
                Assert.True(foglio.Cells["A1:I1"].Style.Font.Bold);
                // A header row plus five data rows, one per log of the job.
                Assert.Equal(6, foglio.Dimension.End.Row);
                Assert.Equal("03/12/2026 08:00", foglio.Cells[2, 1].Value);
                // The first log lacks the counter, so its cell stays empty instead of the values
                // shifting left.
                Assert.Null(foglio.Cells[2, 9].Value);
                Assert.Equal("03/12/2026 09:00", foglio.Cells[6, 1].Value);
                Assert.Equal(1500.0, foglio.Cells[6, 9].Value);
            }
            File.Delete(file);
        }

        [Fact]
        public void ServerIrraggiungibile_NessunGiornoEMessaggio()
        {
            // With the server setting replaced, the form must still open: no day is bolded and the
            // message label is shown.
            ConImpostazione("www.telecontrollo.example", "127.0.0.2", () =>
            {
                using (FormLog form = Apri(() => new FormLog()))
                {
                    Assert.Empty(Campo<MonthCalendar>(form, "monthCalendar1").BoldedDates);
                    Assert.True(Campo<Label>(form, "labelMessage").Visible);
                }
            });
        }

        [Fact]
        public void ToExcelRow_OgniValoreSottoLaSuaColonnaConSensoriDiversi()
        {
            // Log.LogsDict is static. The key layout built from one log decides the columns for
            // every row that ToExcelRow produces.
            Log completo = new Log { timestamp = giorno3, lat = 44.8, lon = 10.3,
                extra = new Extra { press = new[] { 1.0, 2.0 }, temps = new[] { 30.0 }, volt = new[] { 12.5 } } };
            Log senzaTemps = new Log { timestamp = giorno3, lat = 44.9, lon = 10.4,
                extra = new Extra { press = new[] { 3.0, 4.0 }, volt = new[] { 11.0 } } };
            Log.LogsDict = completo.ToDict();

            // Each array expands into numbered keys after the position fields, in the order press,
            // temps, volt.
            Assert.Equal(new[] { "timestamp", "lat", "lon", "press1", "press2", "temps1", "volt1" }, Log.LogsDict.Keys);
            // The second log has no temps, so its row has null under temps1 and still puts 11.0
            // under volt1. Rows follow the LogsDict layout, not the log's own fields.
            Assert.Equal(new object[] { "03/12/2026 00:00", 44.9, 10.4, 3.0, 4.0, null, 11.0 }, senzaTemps.ToExcelRow());
        }
    }
}
