/*
 * Shows historical work logs kept on an FTP server: a calendar marks the days that have logs,
 * picking a day lists that day's jobs, and picking a job downloads its position and sensor files,
 * then draws the route on a map and the sensor readings on charts. Control runs through event
 * handlers: a calendar date change fills the job list, a job selection calls ScaricaLog and then
 * MostraLog, which calls MostraTragitto and MostraGrafico, and the sensor list redraws the chart.
 * The handlers share fields: mapDayWorks is built once at start-up, while logs and logsOfDay are
 * rebuilt on each date or job change and are read by the chart, the map and the Excel export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LogViewer
{
    /// <summary>
    /// Main window; its designer setup sits in InitializeComponent at the end of the class, and
    /// every behaviour hangs off the control events wired there.
    /// </summary>
    public class FormLog : Form
    {
        /// <summary>
        /// Every log downloaded for the selected job, across all of its days; the Excel export
        /// writes this whole list.
        /// </summary>
        List<Log> logs;            //Lista log del lavoro
        /// <summary>
        /// Subset of logs whose timestamp falls on dateSelected; the map and the charts read only
        /// this list.
        /// </summary>
        List<Log> logsOfDay;    //Lista log del giorno
        /// <summary>
        /// Path of the local JSON file read by ImportaLogLavoro.
        /// </summary>
        string fileJson;
        /// <summary>
        /// Selected day as yyyyMMdd, the same form as DayWorks.day, so the two can be compared as
        /// strings.
        /// </summary>
        string giorno;
        /// <summary>
        /// One entry per day that has logs, each holding the names of the jobs logged that day;
        /// filled by CaricaGiorniConLog and searched by day on each date change.
        /// </summary>
        HashSet<DayWorks> mapDayWorks;
        /// <summary>
        /// Date part only of the calendar selection, so it can be compared with timestamp.Date.
        /// </summary>
        DateTime dateSelected;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelDate;
        private GMap.NET.WindowsForms.GMapControl gMap;
        private System.Windows.Forms.ComboBox cBMapProvider;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartSensore;
        private System.Windows.Forms.ComboBox comboBoxSensori;
        private System.Windows.Forms.Label labelSensore;
        private MyMonthCalendar monthCalendar1;
        private System.Windows.Forms.Button buttonExportExcel;
        private System.Windows.Forms.ComboBox comboBoxLavori;
        private System.Windows.Forms.Label labelMessage;
        private XanderUI.XUICircleProgressBar xuiCircleProgressBar1;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private XanderUI.XUIBarGraph xuiBarGraph1;
        private XanderUI.XUILineGraph xuiLineGraph1;
        private System.Windows.Forms.RadioButton radioButtonLineGraph;
        private System.Windows.Forms.RadioButton radioButtonBarGraph;

        //_________Init______________________________________________________

        public FormLog()
        {
            InitializeComponent();
            // Must follow InitializeComponent because it adds bolded dates to monthCalendar1.
            CaricaGiorniConLog();
            // Runs the date handler by hand so today's jobs load at startup. It must follow
            // CaricaGiorniConLog because it reads mapDayWorks, and gMap_Load, which sets the map's
            // zoom limits and default centre, so it runs once the map has loaded.
            gMap.Load += (s, e) => monthCalendar1_DateChanged(null, new DateRangeEventArgs(DateTime.Today, DateTime.Today));
        }

        private void CaricaGiorniConLog()
        {
            mapDayWorks = new HashSet<DayWorks>();
            // If the server can't be reached, mapDayWorks stays empty, so no day is bolded and
            // every date shows the "Nessun lavoro trovato" message.
            if (!ServerFTP.ConnettiServer()) return;
            
            List<string> worksName = ServerFTP.ContenutoDirServer("/Log/");
            foreach (string work in worksName)
            {
                // Each entry under a job folder is one log folder named yyyyMMddHHmm, as
                // ScaricaLog parses it.
                List<string> listLogNames = ServerFTP.ContenutoDirServer("/Log/" + work);
                foreach(string log in listLogNames)
                {
                    // The first eight characters are the yyyyMMdd day, so all the log folders of
                    // one day fall under one key.
                    string day = log.Substring(0, 8);
                    bool found = false;
                    // The set is scanned by its day field rather than with Contains, so a day
                    // already present gets the job added to its list instead of a second entry.
                    foreach (DayWorks dayWorks in mapDayWorks)
                    {
                        if(dayWorks.day == day)
                        {
                            found = true;
                            // A job logged several times on one day is listed only once for that
                            // day.
                            if (!dayWorks.works.Contains(work))
                                dayWorks.works.Add(work);
                        }
                    }
                    if (!found)
                        mapDayWorks.Add(new DayWorks(day, new List<string>() { work }));
                }
            }
            ServerFTP.DisconnettiServer();

            //Caricamento dei nomi "log/giorno" come giorni in grassetto nel calendario
            foreach (DayWorks dayWorks in mapDayWorks)
            {
                // Bolding marks on the calendar the days that DateChanged will find jobs for.
                monthCalendar1.AddBoldedDate(DateTime.ParseExact(dayWorks.day, "yyyyMMdd", null));
            }
        }

        // Scarica log dal server e li salva aggiornando la variabile logs
        private bool ScaricaLog(string lavoro)
        {
            int progress = 0;
            if (!ServerFTP.ConnettiServer()) return false;

            //Impostazione della barra di caricamento
            xuiCircleProgressBar1.Location = monthCalendar1.Location;
            // Keeps the ring square and no bigger than the calendar it covers while loading.
            xuiCircleProgressBar1.Height = Math.Min(monthCalendar1.Width, monthCalendar1.Height);
            xuiCircleProgressBar1.Width = xuiCircleProgressBar1.Height;
            xuiCircleProgressBar1.Percentage = 0;
            xuiCircleProgressBar1.Visible = true;

            //Scaricamento dei dati
            List<string> listLogNames = ServerFTP.ContenutoDirServer("/Log/" + lavoro);
            foreach(string log in listLogNames)
            {
                Log nuovoLog = new Log();
                // The log folder name holds the full timestamp; it drives both the day filter and
                // the chart's time labels.
                nuovoLog.timestamp = DateTime.ParseExact(log, "yyyyMMddHHmm", null);
                // The server file is copied to a local path under Tmp that mirrors the server
                // folders, then read back from there.
                if (ServerFTP.ScaricaFileDaServer("Tmp/Log/" + lavoro + "/" + log + "/position.json",
                    "/Log/" + lavoro + "/" + log + "/Blocco 1/position.json"))
                {
                    using (StreamReader r = new StreamReader("Tmp/Log/" + lavoro + "/" + log + "/position.json"))
                    {
                        string json = r.ReadToEnd();
                        Position pos = Newtonsoft.Json.JsonConvert.DeserializeObject<Position>(json);
                        // The stored coordinates are in radians; multiplying by 180/π gives
                        // degrees, rounded to 6 decimals, so 0.7313 rad becomes about 41.9004°.
                        nuovoLog.lat = Math.Round(pos.lat * 180 / Math.PI,6);
                        nuovoLog.lon = Math.Round(pos.lon * 180 / Math.PI,6);
                    }
                    // Each log counts as two steps, position and extra, so with 5 log folders
                    // every finished file moves the ring by 100 / 10 = 10 percent.
                    xuiCircleProgressBar1.Percentage = ++progress * 100 / (listLogNames.Count * 2);
                    xuiCircleProgressBar1.Refresh();

                    // The extra file is tried only after the position file was read.
                    if (ServerFTP.ScaricaFileDaServer("Tmp/Log/" + lavoro + "/" + log + "/extra.json",
                    "/Log/" + lavoro + "/" + log + "/Blocco 3/extra.json"))
                    {
                        using (StreamReader r = new StreamReader("Tmp/Log/" + lavoro + "/" + log + "/extra.json"))
                        {
                            string json = r.ReadToEnd();
                            nuovoLog.extra = Newtonsoft.Json.JsonConvert.DeserializeObject<Extra>(json);
                        }
                        xuiCircleProgressBar1.Percentage = ++progress * 100 / (listLogNames.Count * 2);
                        xuiCircleProgressBar1.Refresh();

                        // A log is kept only when both its files were downloaded, so a folder
                        // missing either one adds nothing to logs.
                        logs.Add(nuovoLog);
                    }
                }
            }

            ServerFTP.DisconnettiServer();
            xuiCircleProgressBar1.Visible = false;
            // True when at least one complete log was found for the job; the caller then shows
            // "Nessun dato disponibile" on false.
            return logs.Count > 0;
        }

        // Carica log da file locale e salva elemento in variabile logs
        private void ImportaLogLavoro()
        {
            //Apertura del file
            String[] filePaths = Directory.GetFiles(Directory.GetCurrentDirectory() + "/Tmp/Log", "*.json");
            // The job name is taken from the first JSON file found in Tmp/Log, without its
            // extension.
            Dati.lavoro = Path.GetFileName(filePaths[0]).Replace(".json", "");
            fileJson = filePaths[0];
            using (StreamReader r = new StreamReader(fileJson))
            {
                string json = r.ReadToEnd();
                logs = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Log>>(json);
            }
        }

        // Prende il giorno selezionato e mostra la lista log di quel giorno
        // Gestisce anche l'apertura dei log salvati nel server
        private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            // e.Start is the first day of the selected range; only its date part is kept.
            dateSelected = e.Start.Date;

            //Inizializzazioni
            logs = new List<Log>();
            logsOfDay = new List<Log>();
            labelMessage.Text = "";
            labelMessage.Visible = false;
            labelSensore.Visible = false;
            comboBoxSensori.Visible = false;
            chartSensore.Visible = false;
            comboBoxSensori.Items.Clear();
            comboBoxLavori.Items.Clear();
            // Removes the route of the previous job and returns the map to its default zoom and
            // centre.
            gMap.Overlays.Clear();
            gMap.Zoom = 12;
            gMap.Position = new GMap.NET.PointLatLng(41.902782, 12.496366);
            chartSensore.Series.Clear();

            //Seleziona i lavori il cui log è in directory corrispondente al giorno selezionato
            giorno = dateSelected.ToString("yyyyMMdd");
            // Only the entry whose day matches giorno supplies the jobs for the list.
            foreach (DayWorks dayWorks in mapDayWorks)
            {
                if (dayWorks.day == giorno)
                {
                    foreach(string lavoro in dayWorks.works)
                    {
                        comboBoxLavori.Items.Add(lavoro);
                    }
                }
            }
            if (comboBoxLavori.Items.Count == 0)
            {
                labelMessage.Text = "Nessun lavoro trovato per il giorno " + dateSelected.ToString("dd'/'MM'/'yyyy") +
                    ".\nSelezionare dal calendario un giorno evidenziato.";
                labelMessage.Visible = true;
            }
            // Set before the single job loads, so that its "Nessun dato disponibile" stays.
            labelDate.Text = comboBoxLavori.Items.Count > 0 ?
                (comboBoxLavori.Items.Count>1 ? 
                "Selezionare un lavoro: " 
                : "Nome lavoro: ")
                : "Nessun dato disponibile";
            // Setting the index fires comboBoxLavori_SelectedIndexChanged, which downloads and
            // shows the only job at once.
            if (comboBoxLavori.Items.Count == 1)
            {
                comboBoxLavori.SelectedIndex = 0;
            } else if (comboBoxLavori.Items.Count > 1)
            {
                MessageBox.Show("Sono stati trovati più lavori per il giorno " + dateSelected.ToString("dd'/'MM'/'yyyy") +
                    ".\nSelezionare dalla lista il lavoro desiderato.");
            }
            // With several jobs the list is opened so the user can pick one; nothing is downloaded
            // until they do.
            comboBoxLavori.DroppedDown = comboBoxLavori.Items.Count > 1;
        }

        // Mostra dati del lavoro
        private void MostraLog()
        {
            // Draws the route first; the sensor list is then built from logsOfDay, which the
            // caller has already filled.
            MostraTragitto();

            //Recupero lista dei sensori presenti nei log lavoro
            comboBoxSensori.Items.Clear();
            // The sensor names come from the first log of the day alone: a sensor whose array is
            // null in that log is not offered.
            if (logsOfDay.First().extra.press != null) comboBoxSensori.Items.Add("PRESSOSTATO");
            if (logsOfDay.First().extra.temps != null) comboBoxSensori.Items.Add("TEMPERATURA");
            if (logsOfDay.First().extra.volt != null) comboBoxSensori.Items.Add("VOLT");
            if (logsOfDay.First().extra.inclin != null) comboBoxSensori.Items.Add("INCLINOMETRO");
            if (logsOfDay.First().extra.kili != null) comboBoxSensori.Items.Add("KILI");
            if (logsOfDay.First().extra.gasolio != null) comboBoxSensori.Items.Add("GASOLIO");
            if (logsOfDay.First().extra.ultras != null) comboBoxSensori.Items.Add("ULTRAS");
            if (logsOfDay.First().extra.pross != null) comboBoxSensori.Items.Add("PROSSIMETRO");
            if (logsOfDay.First().extra.balle != null) comboBoxSensori.Items.Add("BALLE");
            if (logsOfDay.First().extra.piante != null) comboBoxSensori.Items.Add("PIANTE");
            if (logsOfDay.First().extra.litri != null) comboBoxSensori.Items.Add("LITRI");
            if (logsOfDay.First().extra.cont != null) comboBoxSensori.Items.Add("CONT. GIRI");
            // Going from no selection to index 0 fires comboBoxSensori_SelectedIndexChanged, which
            // also draws the chart; MostraGrafico clears its series first, so the extra call below
            // adds no duplicate points.
            comboBoxSensori.SelectedIndex = comboBoxSensori.Items.Count > 0 ? 0 : -1;
            comboBoxSensori.Visible = true;
            labelSensore.Visible = true;

            MostraGrafico();
        }

        // Mostra grafico dei valori contenuti nei log lavoro
        private void MostraGrafico()
        {
            // Removes the designer's Series1 and any earlier sensor, so only the selected sensor
            // is drawn.
            chartSensore.Series.Clear();
            chartSensore.Visible = true;
            double[] values = null;
            foreach (Log l in logsOfDay)
            {
                //Aggiunta dei valori del log giorno al grafico del sensore corrispondente alla variabile comboBoxSensori
                //Modificando la variabile "values" si sceglie il sensore da visualizzare
                switch (comboBoxSensori.Text)
                {
                    case "PRESSOSTATO":
                        values = l.extra.press;
                        break;
                    case "TEMPERATURA":
                        values = l.extra.temps;
                        break;
                    case "VOLT":
                        values = l.extra.volt;
                        break;
                    case "INCLINOMETRO":
                        values = l.extra.inclin;
                        break;
                    case "KILI":
                        values = l.extra.kili;
                        break;
                    case "GASOLIO":
                        values = l.extra.gasolio;
                        break;
                    case "ULTRAS":
                        values = l.extra.ultras;
                        break;
                    case "PROSSIMETRO":
                        values = l.extra.pross;
                        break;
                    case "BALLE":
                        values = l.extra.balle;
                        break;
                    case "PIANTE":
                        values = l.extra.piante;
                        break;
                    case "LITRI":
                        values = l.extra.litri;
                        break;
                    case "CONT. GIRI":
                        values = l.extra.cont;
                        break;
                }

                //Inserimento dei valori nel grafico
                int counter = 0;
                // The i-th value of each log goes to the series named sensor plus i, so a sensor
                // with 3 values per log gives VOLT1, VOLT2 and VOLT3, each getting one point per
                // log at that log's time of day.
                foreach (double val in values ?? new double[0]) {
                    counter++;
                    if (chartSensore.Series.IndexOf(comboBoxSensori.Text + counter.ToString()) < 0)
                        chartSensore.Series.Add(comboBoxSensori.Text + counter.ToString()); //Crea un nuovo valore nel grafico per il lavoro selezionato
                    //Impostazione del grafico
                    chartSensore.Series[comboBoxSensori.Text + counter.ToString()].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    chartSensore.Series[comboBoxSensori.Text + counter.ToString()].Points.AddXY(l.timestamp.TimeOfDay.ToString(), val); //Aggiunta dei valori
                }

                // The custom graphs are rebuilt for every log, so after the loop they hold the
                // values of the last log of the day.
                xuiLineGraph1.Items.Clear();
                List<int> ints = new List<int>();
                foreach(double v in values ?? new double[0]) {
                    // The graphs take integers, so each value is scaled by 100 and truncated:
                    // 1.234 becomes 123.
                    ints.Add((int)(v*100));
                }
                xuiLineGraph1.Items = ints;
                xuiLineGraph1.Refresh();
                xuiBarGraph1.Items = ints;
                xuiBarGraph1.Refresh();
            }
        }

        //Mostra il percorso del lavoro su mappa
        private void MostraTragitto()
        {
            //Disegna percorso su mappa
            GMap.NET.WindowsForms.GMapOverlay markerOverlay = new GMap.NET.WindowsForms.GMapOverlay("lines");
            // Holds at most two points, the previous and the current position, used to draw one
            // segment at a time.
            List<GMap.NET.PointLatLng> lineaPoints = new List<GMap.NET.PointLatLng>();
            foreach (Log l in logsOfDay)
            {
                // Logs with a zero latitude or longitude get no marker and no segment.
                if (l.lat != 0 && l.lon != 0)
                {
                    // The first valid point only fills the list; from the second on, each point
                    // becomes the end of a new segment.
                    if (lineaPoints.Count < 2) lineaPoints.Add(new GMap.NET.PointLatLng(l.lat, l.lon));
                    if (lineaPoints.Count == 2) {
                        lineaPoints[1] = new GMap.NET.PointLatLng(l.lat, l.lon);
                        // Each segment is a two-point polygon whose fill has alpha 0, so only its
                        // blue outline shows as a line.
                        GMap.NET.WindowsForms.GMapPolygon polygon = 
                            new GMap.NET.WindowsForms.GMapPolygon(lineaPoints, "Line")
                            {
                                Stroke = new Pen(Color.Blue, 1),
                                Fill = new SolidBrush(Color.FromArgb(0, Color.Blue))
                            };
                        markerOverlay.Polygons.Add(polygon);
                        // The current point becomes the start of the next segment.
                        lineaPoints[0] = lineaPoints[1];
                    }
                    GMap.NET.WindowsForms.Markers.GMarkerGoogle marker =
                        new GMap.NET.WindowsForms.Markers.GMarkerGoogle(
                            new GMap.NET.PointLatLng(l.lat, l.lon),
                            GMap.NET.WindowsForms.Markers.GMarkerGoogleType.blue_dot)
                        { ToolTipText = l.timestamp.TimeOfDay.ToString() };
                    markerOverlay.Markers.Add(marker);  //Aggiunge punti del percorso
                    // Moved on every point, so the map ends centred on the last valid position of
                    // the day.
                    gMap.Position = new GMap.NET.PointLatLng(l.lat, l.lon);
                }
            }
            gMap.Overlays.Add(markerOverlay);
            // Zoom 20 lies within the limits set in gMap_Load; the designer's limits are both 2.
            gMap.Zoom = 20;
        }

        //_________Gestione form______________________________________________________

        //Impostazione mappa
        private void gMap_Load(object sender, EventArgs e)
        {
            try
            {
                GMap.NET.MapProviders.GoogleMapProvider.Instance.ApiKey = "YOUR_GOOGLE_MAPS_API_KEY";
                // Tiles come from the server and are stored in the "cache" folder for reuse.
                GMap.NET.GMaps.Instance.Mode = GMap.NET.AccessMode.ServerAndCache;
                gMap.CacheLocation = "cache";
                // Index 1 is "Satellite" in the designer's list; setting it fires
                // cBMapProvider_SelectedIndexChanged, which picks the same provider as the next
                // line.
                cBMapProvider.SelectedIndex = 1;
                gMap.MapProvider = GMap.NET.MapProviders.GMapProviders.GoogleSatelliteMap;
                gMap.ShowCenter = false;
                gMap.DragButton = MouseButtons.Left;

                //Limiti zoom
                gMap.MinZoom = 0;
                gMap.MaxZoom = 100;
                gMap.Zoom = 12;
                gMap.Position = new GMap.NET.PointLatLng(41.902782, 12.496366);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //Cambio del tipo di mappa
        private void cBMapProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches the item texts set in the designer; any other text leaves the provider
            // unchanged.
            switch (cBMapProvider.Text)
            {
                case "Mappa":
                    gMap.MapProvider = GMap.NET.MapProviders.GMapProviders.GoogleMap;
                    break;
                case "Satellite":
                    gMap.MapProvider = GMap.NET.MapProviders.GMapProviders.GoogleSatelliteMap;
                    break;
                case "Rilievo":
                    gMap.MapProvider = GMap.NET.MapProviders.GMapProviders.GoogleTerrainMap;
                    break;
            }
        }

        //Cambio del lavoro selezionato
        private void comboBoxLavori_SelectedIndexChanged(object sender, EventArgs e)
        {
            Dati.lavoro = comboBoxLavori.Text;
            // With no selected job the text is empty, and nothing is downloaded.
            if (Dati.lavoro.Equals("")) return;
            // Both lists are rebuilt from scratch, so logs from a job chosen before are never
            // mixed in.
            logs = new List<Log>();
            logsOfDay = new List<Log>();
            if (!ScaricaLog(Dati.lavoro))
                labelDate.Text = "Nessun dato disponibile";
            foreach (Log l in logs)
            {
                // ScaricaLog returns the job's logs for all days; only those on the selected day
                // are kept.
                if (l.timestamp.Date.Equals(dateSelected))
                {
                    logsOfDay.Add(l);
                }
            }
            // Without logs for the day, MostraLog is not reached, since it reads the first log of
            // logsOfDay.
            if (logsOfDay.Count == 0)
            {
                labelDate.Text = "Nessun dato disponibile";
                return;
            }
            MostraLog();
        }

        //Cambio del sensore del quale mostrare il grafico
        private void comboBoxSensori_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Redraws the chart and the custom graphs for the newly chosen sensor from the current
            // logsOfDay.
            MostraGrafico();
        }

        //_________Gestione Custom Graph_______________________________________________
        private void radioButtonLineGraph_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the bar graph when its button is checked and the line graph otherwise, so
            // exactly one of the two is visible.
            xuiBarGraph1.Visible = radioButtonBarGraph.Checked;
            xuiLineGraph1.Visible = !xuiBarGraph1.Visible;
        }

        private void radioButtonBarGraph_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as radioButtonLineGraph_CheckedChanged, so the result is the same
            // whichever button raised the event.
            xuiBarGraph1.Visible = radioButtonBarGraph.Checked;
            xuiLineGraph1.Visible = !xuiBarGraph1.Visible;
        }

        //________Export______________________________________________________
        private void buttonExportExcel_Click(object sender, EventArgs e)
        {
            // Before a job's logs are loaded there is nothing to export, and no header.
            if (logs.Count == 0) return;
            using (var package = new OfficeOpenXml.ExcelPackage())
            {
                package.Workbook.Worksheets.Add("Worksheet1");

                // Logs may carry different sensor sets; the log with the most dictionary entries
                // supplies the header.
                int maxDictCount = 0;
                //Find the biggest log dictionary.
                foreach (Log l in logs)
                {
                    var dict = l.ToDict();
                    if (dict.Count > maxDictCount)
                    {
                        maxDictCount = dict.Count;
                        // The header is kept in the static Log.LogsDict.
                        Log.LogsDict = l.ToDict();
                    }
                }

                //Create the Header
                var headerRow = new List<string[]>();
                var header = new List<string>();
                foreach (var s in Log.LogsDict.Keys)
                {
                    header.Add(s);
                }
                headerRow.Add(header.ToArray());

                // Determine the header range (e.g. A1:D1)
                var headerRange = "A1:" + Char.ConvertFromUtf32(headerRow[0].Length + 64) + "1";

                // Target a worksheet
                var worksheet = package.Workbook.Worksheets["Worksheet1"];

                // Popular header row data
                worksheet.Cells[headerRange].LoadFromArrays(headerRow);
                worksheet.Cells[headerRange].Style.Font.Bold = true;
                worksheet.Cells[headerRange].Style.Font.Size = 14;

                //Define the contents
                var cellData = new List<object[]>();
                // Every log of the job is written, not only those of the selected day.
                foreach (var log in logs)
                {
                    cellData.Add(log.ToExcelRow());
                }

                //Populate contents
                worksheet.Cells[2, 1].LoadFromArrays(cellData);

                //Apri interfaccia per il salvataggio del file
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = "Excel format|*.xlsx";
                fileDialog.Title = "LOG EXPORT";
                // The job name is offered as the default file name.
                fileDialog.FileName = Dati.lavoro;
                DialogResult result = fileDialog.ShowDialog();

                //Salva file selezionato
                if (result == DialogResult.OK && fileDialog.FileName != "")
                {
                    // The workbook is written only when the dialog is confirmed with a file name;
                    // cancelling discards it.
                    var fi = new FileInfo(fileDialog.FileName);
                    package.SaveAs(fi);
                }

        }
        }

        /// <summary>
        /// Disposes designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: creates and places the controls, sets the map's initial zoom limits to
        /// 2, and wires the event handlers that drive the form; the progress ring starts hidden
        /// until ScaricaLog shows it.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLog));
            this.labelDate = new System.Windows.Forms.Label();
            this.gMap = new GMap.NET.WindowsForms.GMapControl();
            this.cBMapProvider = new System.Windows.Forms.ComboBox();
            this.chartSensore = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.comboBoxSensori = new System.Windows.Forms.ComboBox();
            this.labelSensore = new System.Windows.Forms.Label();
            this.comboBoxLavori = new System.Windows.Forms.ComboBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.xuiCircleProgressBar1 = new XanderUI.XUICircleProgressBar();
            this.buttonExportExcel = new System.Windows.Forms.Button();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.xuiBarGraph1 = new XanderUI.XUIBarGraph();
            this.xuiLineGraph1 = new XanderUI.XUILineGraph();
            this.radioButtonLineGraph = new System.Windows.Forms.RadioButton();
            this.radioButtonBarGraph = new System.Windows.Forms.RadioButton();
            this.monthCalendar1 = new MyMonthCalendar();
            ((System.ComponentModel.ISupportInitialize)(this.chartSensore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDate
            // 
            this.labelDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDate.BackColor = System.Drawing.Color.Transparent;
            this.labelDate.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDate.Location = new System.Drawing.Point(8, 7);
            this.labelDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(734, 41);
            this.labelDate.TabIndex = 1;
            this.labelDate.Text = "Seleziona un giorno/lavoro";
            this.labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gMap
            // 
            this.gMap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gMap.Bearing = 0F;
            this.gMap.CanDragMap = true;
            this.gMap.EmptyTileColor = System.Drawing.Color.Navy;
            this.gMap.GrayScaleMode = false;
            this.gMap.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.gMap.LevelsKeepInMemory = 5;
            this.gMap.Location = new System.Drawing.Point(349, 63);
            this.gMap.MarkersEnabled = true;
            this.gMap.MaxZoom = 2;
            this.gMap.MinZoom = 2;
            this.gMap.MouseWheelZoomEnabled = true;
            this.gMap.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            this.gMap.Name = "gMap";
            this.gMap.NegativeMode = false;
            this.gMap.PolygonsEnabled = true;
            this.gMap.RetryLoadTile = 0;
            this.gMap.RoutesEnabled = true;
            this.gMap.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
            this.gMap.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.gMap.ShowTileGridLines = false;
            this.gMap.Size = new System.Drawing.Size(800, 268);
            this.gMap.TabIndex = 2;
            this.gMap.Zoom = 0D;
            this.gMap.Load += new System.EventHandler(this.gMap_Load);
            // 
            // cBMapProvider
            // 
            this.cBMapProvider.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cBMapProvider.BackColor = System.Drawing.Color.White;
            this.cBMapProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBMapProvider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cBMapProvider.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBMapProvider.FormattingEnabled = true;
            this.cBMapProvider.Items.AddRange(new object[] {
            "Mappa",
            "Satellite",
            "Rilievo"});
            this.cBMapProvider.Location = new System.Drawing.Point(1022, 63);
            this.cBMapProvider.Margin = new System.Windows.Forms.Padding(4);
            this.cBMapProvider.Name = "cBMapProvider";
            this.cBMapProvider.Size = new System.Drawing.Size(128, 30);
            this.cBMapProvider.TabIndex = 20;
            this.cBMapProvider.SelectedIndexChanged += new System.EventHandler(this.cBMapProvider_SelectedIndexChanged);
            // 
            // chartSensore
            // 
            this.chartSensore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartSensore.BackColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.Name = "ChartArea1";
            this.chartSensore.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chartSensore.Legends.Add(legend1);
            this.chartSensore.Location = new System.Drawing.Point(14, 386);
            this.chartSensore.Name = "chartSensore";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chartSensore.Series.Add(series1);
            this.chartSensore.Size = new System.Drawing.Size(1130, 306);
            this.chartSensore.TabIndex = 21;
            // 
            // comboBoxSensori
            // 
            this.comboBoxSensori.BackColor = System.Drawing.Color.White;
            this.comboBoxSensori.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSensori.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxSensori.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxSensori.FormattingEnabled = true;
            this.comboBoxSensori.Location = new System.Drawing.Point(143, 338);
            this.comboBoxSensori.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxSensori.Name = "comboBoxSensori";
            this.comboBoxSensori.Size = new System.Drawing.Size(259, 41);
            this.comboBoxSensori.TabIndex = 25;
            this.comboBoxSensori.SelectedIndexChanged += new System.EventHandler(this.comboBoxSensori_SelectedIndexChanged);
            // 
            // labelSensore
            // 
            this.labelSensore.AutoSize = true;
            this.labelSensore.BackColor = System.Drawing.Color.Transparent;
            this.labelSensore.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSensore.Location = new System.Drawing.Point(11, 338);
            this.labelSensore.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSensore.Name = "labelSensore";
            this.labelSensore.Size = new System.Drawing.Size(126, 35);
            this.labelSensore.TabIndex = 26;
            this.labelSensore.Text = "Sensore:";
            this.labelSensore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxLavori
            // 
            this.comboBoxLavori.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxLavori.BackColor = System.Drawing.Color.White;
            this.comboBoxLavori.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLavori.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxLavori.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxLavori.FormattingEnabled = true;
            this.comboBoxLavori.Location = new System.Drawing.Point(353, 7);
            this.comboBoxLavori.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxLavori.Name = "comboBoxLavori";
            this.comboBoxLavori.Size = new System.Drawing.Size(738, 41);
            this.comboBoxLavori.TabIndex = 28;
            this.comboBoxLavori.SelectedIndexChanged += new System.EventHandler(this.comboBoxLavori_SelectedIndexChanged);
            // 
            // labelMessage
            // 
            this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMessage.AutoEllipsis = true;
            this.labelMessage.BackColor = System.Drawing.Color.Transparent;
            this.labelMessage.Font = new System.Drawing.Font("Tahoma", 22.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMessage.ForeColor = System.Drawing.Color.Firebrick;
            this.labelMessage.Location = new System.Drawing.Point(13, 515);
            this.labelMessage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(1131, 176);
            this.labelMessage.TabIndex = 30;
            this.labelMessage.Text = "Nessun lavoro trovato per il giorno.......................................................... ";
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMessage.Visible = false;
            // 
            // xuiCircleProgressBar1
            // 
            this.xuiCircleProgressBar1.AnimationSpeed = 5;
            this.xuiCircleProgressBar1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xuiCircleProgressBar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xuiCircleProgressBar1.FilledColor = System.Drawing.Color.DeepSkyBlue;
            this.xuiCircleProgressBar1.FilledColorAlpha = 130;
            this.xuiCircleProgressBar1.FilledThickness = 50;
            this.xuiCircleProgressBar1.IsAnimated = false;
            this.xuiCircleProgressBar1.Location = new System.Drawing.Point(62, 63);
            this.xuiCircleProgressBar1.Margin = new System.Windows.Forms.Padding(2);
            this.xuiCircleProgressBar1.Name = "xuiCircleProgressBar1";
            this.xuiCircleProgressBar1.Percentage = 63;
            this.xuiCircleProgressBar1.ShowText = true;
            this.xuiCircleProgressBar1.Size = new System.Drawing.Size(196, 231);
            this.xuiCircleProgressBar1.TabIndex = 36;
            this.xuiCircleProgressBar1.TextColor = System.Drawing.Color.Gray;
            this.xuiCircleProgressBar1.TextSize = 25;
            this.xuiCircleProgressBar1.UnFilledColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.xuiCircleProgressBar1.UnfilledThickness = 24;
            this.xuiCircleProgressBar1.Visible = false;
            // 
            // buttonExportExcel
            // 
            this.buttonExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonExportExcel.BackgroundImage")));
            this.buttonExportExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonExportExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportExcel.Location = new System.Drawing.Point(1096, 7);
            this.buttonExportExcel.Name = "buttonExportExcel";
            this.buttonExportExcel.Size = new System.Drawing.Size(50, 50);
            this.buttonExportExcel.TabIndex = 27;
            this.buttonExportExcel.UseVisualStyleBackColor = true;
            this.buttonExportExcel.Click += new System.EventHandler(this.buttonExportExcel_Click);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxLogo.Image = global::LogViewer.Properties.Resources.logo_lordalin;
            this.pictureBoxLogo.Location = new System.Drawing.Point(1040, 635);
            this.pictureBoxLogo.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(111, 58);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 37;
            this.pictureBoxLogo.TabStop = false;
            // 
            // xuiBarGraph1
            // 
            this.xuiBarGraph1.FilledColor = System.Drawing.Color.MediumSpringGreen;
            this.xuiBarGraph1.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xuiBarGraph1.GraphOrientation = XanderUI.XUIBarGraph.Orientation.Vertical;
            this.xuiBarGraph1.GraphStyle = XanderUI.XUIBarGraph.Style.Flat;
            this.xuiBarGraph1.Items = ((System.Collections.Generic.List<int>)(resources.GetObject("xuiBarGraph1.Items")));
            this.xuiBarGraph1.Location = new System.Drawing.Point(353, 386);
            this.xuiBarGraph1.Margin = new System.Windows.Forms.Padding(2);
            this.xuiBarGraph1.Name = "xuiBarGraph1";
            this.xuiBarGraph1.ShowGrid = true;
            this.xuiBarGraph1.Size = new System.Drawing.Size(790, 245);
            this.xuiBarGraph1.Sorting = XanderUI.XUIBarGraph.SortStyle.None;
            this.xuiBarGraph1.SplitterColor = System.Drawing.Color.Silver;
            this.xuiBarGraph1.TabIndex = 38;
            this.xuiBarGraph1.Text = "xuiBarGraph1";
            this.xuiBarGraph1.TextAlignment = XanderUI.XUIBarGraph.Aligning.Far;
            this.xuiBarGraph1.TextColor = System.Drawing.Color.Black;
            this.xuiBarGraph1.UnfilledColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // 
            // xuiLineGraph1
            // 
            this.xuiLineGraph1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xuiLineGraph1.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.xuiLineGraph1.BelowLineColor = System.Drawing.Color.Transparent;
            this.xuiLineGraph1.BorderColor = System.Drawing.Color.White;
            this.xuiLineGraph1.GraphStyle = XanderUI.XUILineGraph.Style.Flat;
            this.xuiLineGraph1.GraphTitle = "XUI LineGraph";
            this.xuiLineGraph1.GraphTitleColor = System.Drawing.Color.Gray;
            this.xuiLineGraph1.Items = ((System.Collections.Generic.List<int>)(resources.GetObject("xuiLineGraph1.Items")));
            this.xuiLineGraph1.LineColor = System.Drawing.Color.Black;
            this.xuiLineGraph1.Location = new System.Drawing.Point(353, 386);
            this.xuiLineGraph1.Margin = new System.Windows.Forms.Padding(2);
            this.xuiLineGraph1.Name = "xuiLineGraph1";
            this.xuiLineGraph1.PointSize = 7;
            this.xuiLineGraph1.ShowBorder = false;
            this.xuiLineGraph1.ShowPoints = true;
            this.xuiLineGraph1.ShowTitle = false;
            this.xuiLineGraph1.ShowVerticalLines = false;
            this.xuiLineGraph1.Size = new System.Drawing.Size(790, 245);
            this.xuiLineGraph1.TabIndex = 39;
            this.xuiLineGraph1.Text = "xuiLineGraph1";
            this.xuiLineGraph1.TitleAlignment = System.Drawing.StringAlignment.Near;
            this.xuiLineGraph1.VerticalLineColor = System.Drawing.Color.DimGray;
            // 
            // radioButtonLineGraph
            // 
            this.radioButtonLineGraph.AutoSize = true;
            this.radioButtonLineGraph.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonLineGraph.Location = new System.Drawing.Point(406, 339);
            this.radioButtonLineGraph.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonLineGraph.Name = "radioButtonLineGraph";
            this.radioButtonLineGraph.Size = new System.Drawing.Size(101, 21);
            this.radioButtonLineGraph.TabIndex = 41;
            this.radioButtonLineGraph.TabStop = true;
            this.radioButtonLineGraph.Text = "LINE GRAPH";
            this.radioButtonLineGraph.UseVisualStyleBackColor = true;
            this.radioButtonLineGraph.CheckedChanged += new System.EventHandler(this.radioButtonLineGraph_CheckedChanged);
            // 
            // radioButtonBarGraph
            // 
            this.radioButtonBarGraph.AutoSize = true;
            this.radioButtonBarGraph.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonBarGraph.Location = new System.Drawing.Point(406, 358);
            this.radioButtonBarGraph.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonBarGraph.Name = "radioButtonBarGraph";
            this.radioButtonBarGraph.Size = new System.Drawing.Size(98, 21);
            this.radioButtonBarGraph.TabIndex = 40;
            this.radioButtonBarGraph.TabStop = true;
            this.radioButtonBarGraph.Text = "BAR GRAPH";
            this.radioButtonBarGraph.UseVisualStyleBackColor = true;
            this.radioButtonBarGraph.CheckedChanged += new System.EventHandler(this.radioButtonBarGraph_CheckedChanged);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.BackColor = System.Drawing.SystemColors.Window;
            this.monthCalendar1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.monthCalendar1.Location = new System.Drawing.Point(14, 63);
            this.monthCalendar1.Margin = new System.Windows.Forms.Padding(7);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.ShowToday = false;
            this.monthCalendar1.ShowTodayCircle = false;
            this.monthCalendar1.TabIndex = 0;
            this.monthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateChanged);
            // 
            // FormLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1160, 704);
            this.Controls.Add(this.radioButtonLineGraph);
            this.Controls.Add(this.radioButtonBarGraph);
            this.Controls.Add(this.xuiLineGraph1);
            this.Controls.Add(this.xuiBarGraph1);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.xuiCircleProgressBar1);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.comboBoxLavori);
            this.Controls.Add(this.buttonExportExcel);
            this.Controls.Add(this.labelSensore);
            this.Controls.Add(this.comboBoxSensori);
            this.Controls.Add(this.chartSensore);
            this.Controls.Add(this.cBMapProvider);
            this.Controls.Add(this.gMap);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.monthCalendar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FormLog";
            this.Text = "Dati storici lavoro";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.chartSensore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
