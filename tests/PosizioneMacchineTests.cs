/*
 * Tests the machine position map. Each test builds a Form1, opens FormMappa on it and waits for
 * the last-update label to change, which marks the end of the first download. The download fills
 * the static Dati.macchine array, the machine combo, the map markers and the side panel, which
 * holds labels and one tile per sensor value of the selected machine. Dati is static and shared
 * between tests, so some tests set fields before opening the form to show what a download leaves
 * untouched. Private methods and mouse handlers are called by name through Invoca.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using PosizioneMacchine;
using Xunit;
using static Tests.Finestre;

namespace Tests
{
    public class PosizioneMacchineTests
    {
        // Apre la mappa come Program e attende la fine del primo scaricamento
        static FormMappa ApriMappa(Form1 form1)
        {
            FormMappa form = Apri(() => new FormMappa(form1));
            Label ultimo = Campo<Label>(form, "labelLastAgg");
            // The label starts with the bare caption and changes once a download attempt ends. The
            // failing-server test relies on this too.
            Attendi(() => ultimo.Text != "Ultimo aggiornamento:");
            return form;
        }

        /// <summary>
        /// Panel children in display order: the text labels first, then one tile per value.
        /// </summary>
        static Control[] Pannello(FormMappa form)
        {
            return Campo<FlowLayoutPanel>(form, "flowLayoutPanel1").Controls.Cast<Control>().ToArray();
        }

        [Fact]
        public void Avvio_ScaricaLeMacchineEMostraLaPrima()
        {
            using (FormMappa form = ApriMappa(new Form1()))
            {
                Assert.Equal(new object[] { "HD001", "HD002", "HD003" }, Campo<ComboBox>(form, "CBMacchine").Items.Cast<object>());
                // The progress bar counts downloaded machines, three here.
                Assert.Equal(3, Campo<ProgressBar>(form, "progressBar1").Value);
                Assert.Equal(44.8012, Dati.macchine[0].lat);
                Assert.Equal(10.3279, Dati.macchine[0].lon);
                // Marker tags carry each machine's index in Dati.macchine, in the same order as
                // the combo items.
                Assert.Equal(new object[] { 0, 1, 2 }, Campo<GMapControl>(form, "gMap").Overlays.Single().Markers.Select(m => m.Tag));
                // Nome, attrezzo, ID e PSW, poi un riquadro per valore: 4 da extra.json e 2 da extra2.json
                Control[] pannello = Pannello(form);
                Assert.Equal(new[] { "Trattore Nord", "Seminatrice", "ID: agri01  PSW: 7431" }, pannello.Take(3).Select(c => c.Text));
                // A tile's first child holds its text. Values keep their JSON form, so zero shows
                // as 0 with no decimals.
                Assert.Equal(new[] { "120.5", "0", "35", "88", "3.5", "62" }, pannello.Skip(3).Select(p => p.Controls[0].Text));
                Timer timer = Campo<Timer>(form, "timerAggiorna");
                Assert.True(timer.Enabled);
                // Refresh every five seconds keeps positions current after the first load.
                Assert.Equal(5000, timer.Interval);
            }
        }

        [Fact]
        public void SceltaDallaLista_SelezionaLaMacchina()
        {
            using (FormMappa form = ApriMappa(new Form1()))
            {
                Control[] prima = Pannello(form);
                // Changing the index updates Dati.macchinaSelez and rebuilds the panel.
                Campo<ComboBox>(form, "CBMacchine").SelectedIndex = 1;
                Assert.Equal(1, Dati.macchinaSelez);
                // Il pannello precedente è liberato, riquadri compresi
                Assert.All(prima, c => Assert.True(c.IsDisposed));
                // Senza codUtente e ID la riga ID/PSW manca
                Assert.Equal(new[] { "Trattore Sud", "Rotopressa", "12.4" }, Pannello(form).Take(3).Select(c => c.Controls.Count > 0 ? c.Controls[0].Text : c.Text));
            }
        }

        [Fact]
        public void ClicSulMarker_SelezionaLaMacchina()
        {
            using (FormMappa form = ApriMappa(new Form1()))
            {
                GMapControl mappa = Campo<GMapControl>(form, "gMap");
                // Centring the map on the third machine puts its marker at the middle. The click
                // lands ten pixels above the centre, on the marker body drawn above its anchor
                // point.
                mappa.Position = new PointLatLng(Dati.macchine[2].lat, Dati.macchine[2].lon);
                Invoca(mappa, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, mappa.Width / 2, mappa.Height / 2 - 10, 0));
                Assert.Equal(2, Dati.macchinaSelez);
                Assert.Equal(2, Campo<ComboBox>(form, "CBMacchine").SelectedIndex);
                Assert.Equal("Trattore Est", Pannello(form)[0].Text);
            }
        }

        [Fact]
        public void Riquadri_IconaEColorePerTipoDiSensore()
        {
            using (FormMappa form = ApriMappa(new Form1()))
            {
                // inclMtr1 da extra2.json: verde fisso, icona dell'inclinometro metrico
                Control inclMtr = Pannello(form)[7];
                Assert.Equal("3.5", inclMtr.Controls[0].Text);
                Assert.Same(Campo<PictureBox>(form, "pbInclMtr").Image, ((PictureBox)inclMtr.Controls[1]).Image);
                // The tile colour is painted into its background bitmap, so a pixel inside it is
                // sampled.
                Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), ((Bitmap)inclMtr.BackgroundImage).GetPixel(50, 50).ToArgb());
            }
        }

        [Fact]
        public void TrovaColore_RegoleDeiColori()
        {
            using (FormMappa form = ApriMappa(new Form1()))
            {
                // Rules traced here: zero pressure is grey, pressure 125 is green with alpha 137,
                // temperature 50 is an opaque yellow-green, level gets a fixed light blue, and
                // unknown sensors are white.
                Assert.Equal(Color.FromArgb(128, 128, 128).ToArgb(), ((Color)Invoca(form, "trovaColore", "press1", "0")).ToArgb());
                Assert.Equal(Color.FromArgb(137, Color.Green), (Color)Invoca(form, "trovaColore", "press1", "125"));
                Assert.Equal(Color.FromArgb(255, 127, 255, 0), (Color)Invoca(form, "trovaColore", "temps1", "50"));
                Assert.Equal(Color.FromArgb(0x72, 0xbc, 0xd4).ToArgb(), ((Color)Invoca(form, "trovaColore", "livello1", "62")).ToArgb());
                Assert.Equal(Color.White.ToArgb(), ((Color)Invoca(form, "trovaColore", "ignoto1", "5")).ToArgb());
            }
        }

        [Fact]
        public void TipoMappa_CambiaProvider()
        {
            using (FormMappa form = ApriMappa(new Form1()))
            {
                GMapControl mappa = Campo<GMapControl>(form, "gMap");
                // The default here is the road map, unlike the log viewer's satellite default.
                Assert.Same(GMapProviders.GoogleMap, mappa.MapProvider);
                Campo<ComboBox>(form, "cBMapProvider").SelectedItem = "Satellite";
                Assert.Same(GMapProviders.GoogleSatelliteMap, mappa.MapProvider);
            }
        }

        [Theory]
        [InlineData("discav", 0xff6f00)]
        [InlineData("agri", 0x00c853)]
        public void ProgID_RuspeOTrattori(string progID, int coloreSelezionata)
        {
            // progID selects the marker set, and the selected machine's marker colour differs
            // between the two values.
            using (FormMappa form = ApriMappa(new Form1 { progID = progID }))
            {
                GMapControl mappa = Campo<GMapControl>(form, "gMap");
                mappa.Position = new PointLatLng(Dati.macchine[0].lat, Dati.macchine[0].lon);
                // The map is rendered into a bitmap so the marker colour can be read back.
                using (Bitmap immagine = new Bitmap(mappa.Width, mappa.Height))
                {
                    mappa.DrawToBitmap(immagine, new Rectangle(0, 0, mappa.Width, mappa.Height));
                    // Il marker della macchina selezionata (96 pixel) poggia sul centro
                    Assert.Equal(coloreSelezionata, immagine.GetPixel(mappa.Width / 2, mappa.Height / 2 - 48).ToArgb() & 0xffffff);
                }
            }
        }

        [Fact]
        public void Ridimensiona_MappaEListaSeguonoIlPannello()
        {
            using (FormMappa form = ApriMappa(new Form1()))
            {
                // Widening the form runs the resize layout: the map ends where the panel starts,
                // and the selection label sits 5 pixels right of the panel's left edge.
                form.Width = 1400;
                FlowLayoutPanel pannello = Campo<FlowLayoutPanel>(form, "flowLayoutPanel1");
                Assert.Equal(pannello.Left, Campo<GMapControl>(form, "gMap").Width);
                Assert.Equal(pannello.Left + 5, Campo<Label>(form, "labelMacSel").Left);
                form.Close();
            }
        }

        [Fact]
        public void ServerIrraggiungibile_MacchineInvariateEOraAggiornata()
        {
            // With this setting the download fails. The value written beforehand must survive, and
            // the progress bar stays at zero.
            ConImpostazione("campi2026", "sbagliata", () =>
            {
                Dati.macchine[0].lat = 1.5;
                using (FormMappa form = ApriMappa(new Form1()))
                {
                    Assert.Equal(1.5, Dati.macchine[0].lat);
                    Assert.Equal(0, Campo<ProgressBar>(form, "progressBar1").Value);
                }
            });
        }

        [Fact]
        public void FileMancante_LasciaLaParteComEra()
        {
            // For a machine with no extra2.json, the value set here must stay as it was, while
            // extra is still refreshed from its own file.
            Dati.macchine[1].extra2 = "{\"livello\":[5]}";
            using (ApriMappa(new Form1()))
            {
                Assert.Equal("{\"livello\":[5]}", Dati.macchine[1].extra2);
                Assert.Contains("gasolio", Dati.macchine[1].extra);
            }
        }

        [Fact]
        public void ToDict_ValoriPerIndiceETestoVuoto()
        {
            // Keys are the array name plus a 1-based index, in JSON order; null or empty text
            // gives an empty result instead of an error.
            Macchina macchina = new Macchina();
            Assert.Equal(new[] { "press1=120.5", "press2=0", "livello1=62" },
                macchina.ToDict("{\"press\":[120.5,0],\"livello\":[62]}").Select(v => v.Key + "=" + v.Value));
            Assert.Empty(macchina.ToDict(null));
            Assert.Empty(macchina.ToDict(""));
        }
    }
}
