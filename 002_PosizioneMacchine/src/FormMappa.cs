/*
 * Shows a group of machines as markers on a Google map, with a side panel of sensor tiles for the
 * selected one, refreshed every five seconds. A timer calls aggiornaPosizione, which starts the
 * background worker; on its thread trovaInfoMacchine connects to the FTP server and replaces each
 * entry of the shared Dati.macchine list in turn, reporting after each machine. Each report runs
 * on the UI thread, steps the progress bar and rebuilds both the markers and the panel.
 * Dati.macchinaSelez is the shared index of the selected machine; the combo box and a marker click
 * both set it, and the marker icons and the panel both read it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using FluentFTP;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using LogViewer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Drawing;

namespace PosizioneMacchine
{
    public partial class FormMappa : Form
    {
        /// <summary>
        /// Created in gMap_Load; until then aggiornaMappa clears the map's overlays and adds no
        /// markers.
        /// </summary>
        GMapOverlay markers;
        Form1 form1;
        /// <summary>
        /// Marker icons for ordinary and selected machines, read on the first aggiornaMappa call
        /// and then shared by every marker.
        /// </summary>
        Bitmap bmp, bmpSel;

        /// <summary>
        /// Dati.macchine and Dati.macchinaSelez must already hold a valid machine, because
        /// aggiornaPanels indexes them before the combo box is filled.
        /// </summary>
        public FormMappa(Form1 form1)
        {
            this.form1 = form1;
            InitializeComponent();
            this.BackColor = Color.FromArgb(8, 27, 36);
            aggiornaPanels();

            this.WindowState = FormWindowState.Maximized;

            foreach (Macchina m in Dati.macchine)
            {
                CBMacchine.Items.Add(m.codiceHD);
            }
            CBMacchine.DroppedDown = true;
            // Setting the index raises CBMacchine_SelectedIndexChanged, which selects the first
            // machine and redraws; with no machines in the list this assignment throws.
            CBMacchine.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs on the worker thread. If the connection fails it returns at once, and the worker
        /// completes with no error, so the label still shows an update time.
        /// </summary>
        public void trovaInfoMacchine()
        {
            if (!ServerFTP.ConnettiServer("www.telecontrollo.example")) return;

            try
            {
                // A closed form stops the fetch after the current machine.
                for (int i = 0; i < Dati.macchine.Count && !IsDisposed; i++)
                {
                    Dati.macchine[i] = Dati.trovaInfoMacchina(Dati.macchine[i]);
                    // The state string is not read by the handler, which only steps the bar; with
                    // N machines, map and panel are rebuilt N times per refresh.
                    backgroundWorker1.ReportProgress(0, i.ToString());
                }
            }
            finally
            {
                // Runs even when trovaInfoMacchina throws; that exception then reaches
                // backgroundWorker1_RunWorkerCompleted as e.Error.
                ServerFTP.DisconnettiServer();
            }
        }

        /// <summary>
        /// Chooses a tile colour from the sensor key and its value. A value of 0 gives gray before
        /// the key is looked at; otherwise the key's last character is dropped, so "press1" and
        /// "press2" both match "press". Unknown keys give white. Example: "temps2" with "50" goes
        /// to TemperaturaToColore(50, 0, 100).
        /// </summary>
        private Color trovaColore(string sens, string value)
        {
            if (Convert.ToDouble(value) == 0) return ColorTranslator.FromHtml("#808080");

            switch (String.Concat(sens.Take(sens.Length - 1)))
            {
                case "press":
                    return ValoreToVerde(Convert.ToDouble(value), 1, 250);
                case "temps":
                    return TemperaturaToColore(Convert.ToDouble(value), 0, 100);
                case "volt":
                    return ColorTranslator.FromHtml("#00FF00");
                case "inclin":
                    return ColorTranslator.FromHtml("#00FF00");
                case "kili":
                    return ColorTranslator.FromHtml("#A1FF0A");
                case "gasolio":
                    return ColorTranslator.FromHtml("#669999");
                case "ultras":
                    return ColorTranslator.FromHtml("#0066FF");
                case "pross":
                    return ColorTranslator.FromHtml("#00FF00");
                case "balle":
                    return ColorTranslator.FromHtml("#580AFF");
                case "piante":
                    return ColorTranslator.FromHtml("#BE0AFF");
                case "litri":
                    return ColorTranslator.FromHtml("#00FF00");
                case "cont":
                    return ColorTranslator.FromHtml("#00FF00");
                case "inclMtr":
                    return ColorTranslator.FromHtml("#00FF00");
                case "livello":
                    return ColorTranslator.FromHtml("#72bcd4");
            }

            return ColorTranslator.FromHtml("#ffffff");
        }

        /// <summary>
        /// Each channel i is 3·(T−min)/(max−min) − i, clamped to 0..1, then mixed as red = rgb[1],
        /// green = 1−rgb[2], blue = 1−rgb[0]. Example T=50: 1.5, 0.5, −0.5 clamp to 1, 0.5, 0,
        /// giving (127, 255, 0). T=0 gives (0, 255, 255) and T=100 gives (255, 0, 0).
        /// </summary>
        private Color TemperaturaToColore(double Temperatura, double Minimo, double Massimo)
        {
            double[] rgb = new double[3];
            for (int i = 0; i < rgb.Length; i++)
                rgb[i] = Math.Min(Math.Max(rgb.Length * (Temperatura - Minimo) / (Massimo - Minimo) - i, 0.0), 1.0);
            return Color.FromArgb(255, (int)(rgb[1] * 255), (int)((1 - rgb[2]) * 255), (int)((1 - rgb[0]) * 255));
        }

        private Color ValoreToVerde(double value, int min, int max)
        {
            return Val2Color(value, min, max, Color.Green);
        }

        /// <summary>
        /// Only the alpha of the given colour changes. min serves only as the width of the range
        /// and is not subtracted from value. Example ValoreToVerde(100, 1, 250): 25400/249
        /// truncates to 102, 264−102 gives alpha 162; value 1 gives 263, capped at 254; value 300
        /// gives −42, which becomes 50.
        /// </summary>
        private Color Val2Color(double value, int min, int max, Color color)
        {
            int level = (int)((value * 254) / (max - min));
            level = 264 - level;
            if (level > 254) level = 254;
            if (level < 0) level = 50;
            return Color.FromArgb(level, color);
        }

        /// <summary>
        /// Only the size of the resource image is used. A new bitmap is cleared to the form's
        /// background and a rounded rectangle in BackgroundColor is filled on it. Consecutive arcs
        /// in one figure are joined by straight edges and FillPath closes the figure. The caller
        /// owns the returned bitmap; aggiornaPanels disposes it through the tile's BackgroundImage.
        /// </summary>
        public Image RoundCorners(int CornerRadius, Color BackgroundColor)
        {
            Image Img = Properties.Resources.rectwhite100;
            // AddArc takes the size of the bounding box, so the radius is doubled into a diameter:
            // 20 becomes 40.
            CornerRadius *= 2;
            var fnlImage = new Bitmap(Img.Width, Img.Height);
            Img.Dispose();
            using (var g = Graphics.FromImage(fnlImage))
            {
                g.Clear(this.BackColor);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                using (var gp = new System.Drawing.Drawing2D.GraphicsPath())
                {
                    gp.AddArc(-1, -1, CornerRadius, CornerRadius, 180, 90);
                    gp.AddArc(fnlImage.Width - CornerRadius, -1, CornerRadius, CornerRadius, 270, 90);
                    gp.AddArc(fnlImage.Width - CornerRadius, fnlImage.Height - CornerRadius, CornerRadius, CornerRadius, 0, 90);
                    gp.AddArc(-1, fnlImage.Height - CornerRadius, CornerRadius, CornerRadius, 90, 90);

                    using (var br = new SolidBrush(BackgroundColor))
                        g.FillPath(br, gp);
                }

                return fnlImage;


            }
        }

        /// <summary>
        /// Rebuilds the side panel for Dati.macchinaSelez: name, attrezzo, an optional credentials
        /// line, then one tile for each entry of dictExtra followed by dictExtra2. Each tile's
        /// colour comes from trovaColore and its icon from trovaIconaSensore. It touches controls,
        /// so it must run on the UI thread.
        /// </summary>
        private void aggiornaPanels()
        {
            // The old panel's controls are disposed with their own fonts and rounded backgrounds.
            // The tiles' icons and val0's font belong to the designer and stay.
            foreach (Control c in flowLayoutPanel1.Controls.Cast<Control>().ToArray())
            {
                if (c is Label) c.Font.Dispose();
                if (c.BackgroundImage != null) c.BackgroundImage.Dispose();
                c.Dispose();
            }
            flowLayoutPanel1.Controls.Clear();

            Label lMacch = new Label();
            lMacch.BackColor = Color.Transparent;
            lMacch.ForeColor = Color.White;
            // The FlowLayoutPanel arranges its children itself, so Left and Top have no effect;
            // the near-full width keeps each label on its own row.
            lMacch.Size = new Size(flowLayoutPanel1.Width - 20, 50);
            lMacch.Font = new Font("Tahoma", 30, FontStyle.Bold);
            lMacch.Left = 30;
            lMacch.Top = 30;
            lMacch.Text = Dati.macchine[Dati.macchinaSelez].nome;
            flowLayoutPanel1.Controls.Add(lMacch);

            Label lAttr = new Label();
            lAttr.BackColor = Color.Transparent;
            lAttr.ForeColor = Color.White;
            lAttr.Size = new Size(flowLayoutPanel1.Width - 20, 50);
            lAttr.Font = new Font("Tahoma", 20, FontStyle.Bold);
            lAttr.Left = 30;
            lAttr.Top = 30;
            lAttr.Text = Dati.macchine[Dati.macchinaSelez].attrezzo;
            flowLayoutPanel1.Controls.Add(lAttr);

            // This line appears only when both codUtente and ID are non-empty.
            if (!string.IsNullOrEmpty(Dati.macchine[Dati.macchinaSelez].codUtente) && !string.IsNullOrEmpty(Dati.macchine[Dati.macchinaSelez].ID))
            {
                Label lID = new Label();
                lID.BackColor = Color.Transparent;
                lID.ForeColor = Color.White;
                lID.Size = new Size(flowLayoutPanel1.Width - 20, 50);
                lID.Font = new Font("Tahoma", 15, FontStyle.Bold);
                lID.Left = 30;
                lID.Top = 30;
                lID.Text = "ID: " + Dati.macchine[Dati.macchinaSelez].codUtente + "  PSW: " + Dati.macchine[Dati.macchinaSelez].ID;
                flowLayoutPanel1.Controls.Add(lID);
            }

            // Both dictionaries are parsed again from the extra strings on each call, so the tiles
            // show what the worker fetched most recently.
            Dati.macchine[Dati.macchinaSelez].dictExtra = Dati.macchine[Dati.macchinaSelez].ToDict(Dati.macchine[Dati.macchinaSelez].extra);

            foreach (KeyValuePair<string,string> sens in Dati.macchine[Dati.macchinaSelez].dictExtra)
            {
                Color col = trovaColore(sens.Key, sens.Value);

                //pannello
                Panel p = new Panel();
                p.Width = 100;
                p.Height = 100;
                p.BackColor = this.BackColor;
                p.BackgroundImage = RoundCorners(20, col);
                p.BackgroundImageLayout = ImageLayout.Center;

                //Etichetta numero
                Label l = new Label();
                l.BackColor = Color.Transparent;
                l.ForeColor = Color.White;
                l.AutoSize = false;
                l.TextAlign = val0.TextAlign;
                // The value label is a child of the tile panel, not of flowLayoutPanel1, so the
                // Label check in the cleanup loop never reaches it and val0's shared font survives
                // the rebuild.
                l.Font = val0.Font;
                l.Width = p.Width;
                l.Height = 36;
                // 100 − 36 puts the value in a strip along the bottom of the tile, starting at 64.
                l.Top = p.Height - l.Height;
                l.Left = 0;
                l.Text = sens.Value;
                p.Controls.Add(l);

                //PictureBox icon
                PictureBox pic = new PictureBox();
                pic.BackColor = Color.Transparent;
                pic.Image = trovaIconaSensore(sens.Key);
                pic.SizeMode = PictureBoxSizeMode.Zoom;
                // pic.Width is still the control's default here; with a default of 100 this gives
                // 0, and Zoom centres the icon inside it.
                pic.Left = p.Width / 2 - pic.Width / 2;
                pic.Top = 10;
                p.Controls.Add(pic);

                flowLayoutPanel1.Controls.Add(p);
            }

            // Same tile layout as the loop above; these tiles follow the first set in the flow.
            Dati.macchine[Dati.macchinaSelez].dictExtra2 = Dati.macchine[Dati.macchinaSelez].ToDict(Dati.macchine[Dati.macchinaSelez].extra2);

            foreach (KeyValuePair<string, string> sens in Dati.macchine[Dati.macchinaSelez].dictExtra2)
            {
                Color col = trovaColore(sens.Key, sens.Value);

                //pannello
                Panel p = new Panel();
                p.Width = 100;
                p.Height = 100;
                p.BackColor = this.BackColor;
                p.BackgroundImage = RoundCorners(20, col);
                p.BackgroundImageLayout = ImageLayout.Center;

                //Etichetta numero
                Label l = new Label();
                l.BackColor = Color.Transparent;
                l.ForeColor = Color.White;
                l.AutoSize = false;
                l.TextAlign = val0.TextAlign;
                l.Font = val0.Font;
                l.Width = p.Width;
                l.Height = 36;
                l.Top = p.Height - l.Height;
                l.Left = 0;
                l.Text = sens.Value;
                p.Controls.Add(l);

                //PictureBox icon
                PictureBox pic = new PictureBox();
                pic.BackColor = Color.Transparent;
                pic.Image = trovaIconaSensore(sens.Key);
                pic.SizeMode = PictureBoxSizeMode.Zoom;
                pic.Left = p.Width / 2 - pic.Width / 2;
                pic.Top = 10;
                p.Controls.Add(pic);

                flowLayoutPanel1.Controls.Add(p);
            }



            // FormMappa_Resize reads flowLayoutPanel1.Left to size the map, so the panel is pinned
            // 440 wide against the form's right edge.
            flowLayoutPanel1.Width = 440;
            flowLayoutPanel1.Left = this.Width - flowLayoutPanel1.Width;
        }

        /// <summary>
        /// Uses the same trimmed key as trovaColore; unknown keys fall back to the pressure icon.
        /// </summary>
        private Image trovaIconaSensore(string sens)
        {

            switch (String.Concat(sens.Take(sens.Length - 1)))
            {
                case "press":
                    return pbPress.Image;
                case "temps":
                    return pbTemps.Image;
                case "volt":
                    return pbVolt.Image;
                case "inclin":
                    return pbIncl.Image;
                case "kili":
                    return pbKili.Image;
                case "gasolio":
                    return pbGas.Image;
                case "ultras":
                    return pbUltras.Image;
                case "pross":
                    return pbPross.Image;
                case "balle":
                    return pbBalle.Image;
                case "piante":
                    return pbPiante.Image;
                case "litri":
                    return pbLitri.Image;
                case "cont":
                    return pbCont.Image;
                case "inclMtr":
                    return pbInclMtr.Image;
                case "livello":
                    return pbLiv.Image;
            }

            return pbPress.Image;
        }

        /// <summary>
        /// Sets the provider, a zoom range of 0 to 28, zoom 6 and the starting point, which replace
        /// the designer's fixed zoom of 2. It creates the overlay before starting the timer, so
        /// every refresh has markers to fill.
        /// </summary>
        private void gMap_Load(object sender, EventArgs e)
        {
            try
            {

                //imposto la chiave API di Google che posso recuperare registrandomi come "Google Developer" (e' gratis)
                //nella CONSOLE del sito: https://console.developers.google.com/apis/dashboard
                //e cliccando su "Abilita o disabilita API"
                GMapProviders.GoogleMap.ApiKey = "YOUR_GOOGLE_API_KEY";
                //imposto la modalita' online
                GMaps.Instance.Mode = AccessMode.ServerAndCache;
                //mantengo in cache le immagini dei tile scaricati in modo da ridurre il traffico di rete quando il programma viene riutilizzato.
                gMap.CacheLocation = "cache";

                //scelgo il primo tipo di mappa tra quelli disponibili nella combo
                cBMapProvider.SelectedIndex = 0;
                //e carico nel componente la mappa scelta
                gMap.MapProvider = GMapProviders.GoogleMap;
                //imposto alcune caratteristiche del componente GMapControl:

                //mostro la crocetta rossa al centro del componente  false= non la mostro
                gMap.ShowCenter = false;
                //il tasto sinistro del mouse viene utilizzato per spostare la mappa
                gMap.DragButton = MouseButtons.Left;

                //livello minimo di zoom
                gMap.MinZoom = 0;
                //livello massimo di zoom
                gMap.MaxZoom = 28;
                //livello di zoom corrente (in base al component usato e alla sua dimensione questo valore puo' cambiare in seguito per adattarsi al componente)
                gMap.Zoom = 6;
                //imposto la latitudine e la longitudine del punto iniziale da visualizzare inizialmente 
                gMap.Position = new PointLatLng(41.902782, 12.496366);

                //creo un manager di marcatori (uno "spazio di memoria" in cui inserisco i marcatori
                markers = new GMapOverlay("markers");
                // Each tick calls aggiornaPosizione; this direct call makes the first fetch
                // immediately instead of after five seconds.
                timerAggiorna.Interval = 5000;
                timerAggiorna.Enabled = true;
                aggiornaPosizione();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// gMap_Load sets index 0, which lands here; any text not listed leaves the provider
        /// unchanged.
        /// </summary>
        private void cBMapProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cBMapProvider.Text)
            {
                case "Mappa":
                    gMap.MapProvider = GMapProviders.GoogleMap;
                    break;
                case "Satellite":
                    gMap.MapProvider = GMapProviders.GoogleSatelliteMap;
                    break;
                case "Rilievo":
                    gMap.MapProvider = GMapProviders.GoogleTerrainMap;
                    break;
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            trovaInfoMacchine();
        }

        /// <summary>
        /// Rebuilds all markers from scratch. The overlay is removed first and added back at the
        /// end, and each marker's Tag holds the machine's list index, which gMap_OnMarkerClick
        /// reads back.
        /// </summary>
        private void aggiornaMappa()
        {
            try
            {
                gMap.Overlays.Clear();

                if (markers == null) return;

                //cancello eventuali marcatori precedenti nelle posizioni vecchie
                markers.Markers.Clear();
                // The "discav" program uses excavator icons and any other uses tractors. The 96
                // variants mark the selected machine. Each read of a resource makes a new bitmap,
                // so they are read once.
                if (bmp == null)
                {
                    bmp = form1.progID == "discav" ? Properties.Resources.ruspa : Properties.Resources.trattore;
                    bmpSel = form1.progID == "discav" ? Properties.Resources.ruspa96 : Properties.Resources.trattore96;
                }

                // A copy of the list: the worker thread replaces its machines meanwhile.
                foreach(Macchina m in Dati.macchine.ToArray())
                {
                    var i = Dati.macchine.IndexOf(m);

                    Bitmap bmpToUse = i == Dati.macchinaSelez ? bmpSel : bmp;

                    GMarkerGoogle marker = new GMarkerGoogle(new PointLatLng(m.lat, m.lon), bmpToUse);
                    marker.Tag = i;
                    markers.Markers.Add(marker);
                }

                //aggiungo il gestore di marcatori (markerOverlay) alla mappa
                gMap.Overlays.Add(markers);
                gMap.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// If the worker is still busy, CancelAsync only requests cancellation and IsBusy stays
        /// true, so this call starts nothing and a later tick starts the next fetch. The fetch loop
        /// itself checks only IsDisposed.
        /// </summary>
        private void aggiornaPosizione()
        {
            if (backgroundWorker1.IsBusy)
                backgroundWorker1.CancelAsync();

            if (!backgroundWorker1.IsBusy)
            {
                progressBar1.Minimum = 0;
                // The maximum equals the machine count because the worker reports once per machine
                // and each report advances one step.
                progressBar1.Maximum = Dati.macchine.Count;
                progressBar1.Step = 1;
                progressBar1.Value = 0;

                backgroundWorker1.RunWorkerAsync();
            }
        }

        private void timerAggiorna_Tick(object sender, EventArgs e)
        {
            aggiornaPosizione();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A closed form takes no more reports.
            if (IsDisposed) return;
            // This runs whether or not the server was reached. An error in the fetch is shown in
            // place of the time.
            labelLastAgg.Text = e.Error != null ? "Aggiornamento non riuscito: " + e.Error.Message : "Ultimo aggiornamento: " + DateTime.Now.TimeOfDay;
            Text = "Telecontrollo gruppo macchine";
        }

        /// <summary>
        /// Setting the combo to a different index raises CBMacchine_SelectedIndexChanged, which
        /// redraws as well, so a click on another machine redraws map and panel twice.
        /// </summary>
        private void gMap_OnMarkerClick(GMapMarker item, MouseEventArgs e)
        {

            Dati.macchinaSelez = (int)item.Tag;
            CBMacchine.SelectedIndex = Dati.macchinaSelez;
            aggiornaMappa();
            aggiornaPanels();
        }

        /// <summary>
        /// Gives the map all the width to the left of the side panel, keeps the provider combo on
        /// the map's right edge and places the machine combo just after its label.
        /// </summary>
        private void FormMappa_Resize(object sender, EventArgs e)
        {
            gMap.Width = flowLayoutPanel1.Left;
            cBMapProvider.Left = gMap.Width - cBMapProvider.Width;
            progressBar1.Width = gMap.Width;

            labelMacSel.Left = flowLayoutPanel1.Left + 5;
            CBMacchine.Left = labelMacSel.Left + labelMacSel.Width + 5;
        }

        /// <summary>
        /// Runs on the UI thread after each machine is fetched; the IsDisposed check covers reports
        /// still queued when the form closes.
        /// </summary>
        private void backgroundWorker1_ProgressChanged_1(object sender, ProgressChangedEventArgs e)
        {
            if (IsDisposed) return;
            progressBar1.PerformStep();

            aggiornaMappa();
            aggiornaPanels();
        }

        /// <summary>
        /// DisconnettiServer is also called in trovaInfoMacchine's finally block, so the server can
        /// be disconnected twice.
        /// </summary>
        private void FormMappa_FormClosed(object sender, FormClosedEventArgs e)
        {
            backgroundWorker1.Dispose();
            ServerFTP.DisconnettiServer();
        }

        private void CBMacchine_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 when no item is selected; Dati.macchinaSelez keeps its value in that
            // case.
            if (CBMacchine.SelectedIndex == -1) return;
            Dati.macchinaSelez = CBMacchine.SelectedIndex;
            aggiornaMappa();
            aggiornaPanels();
        }
    }
}
