namespace PosizioneMacchine
{
    partial class FormMappa
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMappa));
            this.gMap = new GMap.NET.WindowsForms.GMapControl();
            this.cBMapProvider = new System.Windows.Forms.ComboBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timerAggiorna = new System.Windows.Forms.Timer(this.components);
            this.labelLastAgg = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbSens = new System.Windows.Forms.PictureBox();
            this.name0 = new System.Windows.Forms.Label();
            this.val0 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pbPress = new System.Windows.Forms.PictureBox();
            this.pbTemps = new System.Windows.Forms.PictureBox();
            this.pbVolt = new System.Windows.Forms.PictureBox();
            this.pbIncl = new System.Windows.Forms.PictureBox();
            this.pbKili = new System.Windows.Forms.PictureBox();
            this.pbGas = new System.Windows.Forms.PictureBox();
            this.pbUltras = new System.Windows.Forms.PictureBox();
            this.pbPross = new System.Windows.Forms.PictureBox();
            this.pbBalle = new System.Windows.Forms.PictureBox();
            this.pbPiante = new System.Windows.Forms.PictureBox();
            this.pbLitri = new System.Windows.Forms.PictureBox();
            this.pbCont = new System.Windows.Forms.PictureBox();
            this.pbInclMtr = new System.Windows.Forms.PictureBox();
            this.pbLiv = new System.Windows.Forms.PictureBox();
            this.CBMacchine = new System.Windows.Forms.ComboBox();
            this.labelMacSel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSens)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTemps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIncl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUltras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPross)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPiante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLitri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInclMtr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLiv)).BeginInit();
            this.SuspendLayout();
            // 
            // gMap
            // 
            this.gMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gMap.Bearing = 0F;
            this.gMap.CanDragMap = true;
            this.gMap.EmptyTileColor = System.Drawing.Color.Navy;
            this.gMap.GrayScaleMode = false;
            this.gMap.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.gMap.LevelsKeepInMemory = 5;
            this.gMap.Location = new System.Drawing.Point(0, 0);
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
            this.gMap.Size = new System.Drawing.Size(794, 693);
            this.gMap.TabIndex = 8;
            this.gMap.Zoom = 0D;
            this.gMap.OnMarkerClick += new GMap.NET.WindowsForms.MarkerClick(this.gMap_OnMarkerClick);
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
            this.cBMapProvider.Location = new System.Drawing.Point(664, 0);
            this.cBMapProvider.Name = "cBMapProvider";
            this.cBMapProvider.Size = new System.Drawing.Size(130, 30);
            this.cBMapProvider.TabIndex = 20;
            this.cBMapProvider.SelectedIndexChanged += new System.EventHandler(this.cBMapProvider_SelectedIndexChanged);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged_1);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // timerAggiorna
            // 
            this.timerAggiorna.Tick += new System.EventHandler(this.timerAggiorna_Tick);
            // 
            // labelLastAgg
            // 
            this.labelLastAgg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelLastAgg.AutoSize = true;
            this.labelLastAgg.BackColor = System.Drawing.Color.White;
            this.labelLastAgg.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastAgg.Location = new System.Drawing.Point(9, 633);
            this.labelLastAgg.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelLastAgg.Name = "labelLastAgg";
            this.labelLastAgg.Size = new System.Drawing.Size(174, 19);
            this.labelLastAgg.TabIndex = 22;
            this.labelLastAgg.Text = "Ultimo aggiornamento:";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(800, 47);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(337, 646);
            this.flowLayoutPanel1.TabIndex = 34;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Controls.Add(this.pbSens);
            this.panel1.Controls.Add(this.name0);
            this.panel1.Controls.Add(this.val0);
            this.panel1.Location = new System.Drawing.Point(489, 267);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(75, 81);
            this.panel1.TabIndex = 35;
            this.panel1.Tag = "0";
            this.panel1.Visible = false;
            // 
            // pbSens
            // 
            this.pbSens.BackColor = System.Drawing.Color.Transparent;
            this.pbSens.Image = ((System.Drawing.Image)(resources.GetObject("pbSens.Image")));
            this.pbSens.Location = new System.Drawing.Point(17, 53);
            this.pbSens.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pbSens.Name = "pbSens";
            this.pbSens.Size = new System.Drawing.Size(48, 48);
            this.pbSens.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbSens.TabIndex = 37;
            this.pbSens.TabStop = false;
            // 
            // name0
            // 
            this.name0.AutoSize = true;
            this.name0.BackColor = System.Drawing.Color.Transparent;
            this.name0.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.name0.ForeColor = System.Drawing.Color.White;
            this.name0.Location = new System.Drawing.Point(9, 53);
            this.name0.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.name0.Name = "name0";
            this.name0.Size = new System.Drawing.Size(121, 19);
            this.name0.TabIndex = 35;
            this.name0.Text = "NomeSensore";
            // 
            // val0
            // 
            this.val0.BackColor = System.Drawing.Color.Transparent;
            this.val0.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.val0.ForeColor = System.Drawing.Color.White;
            this.val0.Location = new System.Drawing.Point(2, 0);
            this.val0.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.val0.Name = "val0";
            this.val0.Size = new System.Drawing.Size(153, 29);
            this.val0.TabIndex = 34;
            this.val0.Text = "8.6";
            this.val0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(280, 267);
            this.panel2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(158, 158);
            this.panel2.TabIndex = 36;
            this.panel2.Tag = "0";
            this.panel2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(34, 108);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 19);
            this.label1.TabIndex = 35;
            this.label1.Text = "NomeSensore";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(33, 32);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 33);
            this.label2.TabIndex = 34;
            this.label2.Text = "8.6";
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(0, 655);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(793, 28);
            this.progressBar1.TabIndex = 37;
            // 
            // pbPress
            // 
            this.pbPress.BackColor = System.Drawing.Color.Transparent;
            this.pbPress.Image = ((System.Drawing.Image)(resources.GetObject("pbPress.Image")));
            this.pbPress.Location = new System.Drawing.Point(489, 429);
            this.pbPress.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pbPress.Name = "pbPress";
            this.pbPress.Size = new System.Drawing.Size(48, 48);
            this.pbPress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbPress.TabIndex = 38;
            this.pbPress.TabStop = false;
            this.pbPress.Visible = false;
            // 
            // pbTemps
            // 
            this.pbTemps.BackColor = System.Drawing.Color.Transparent;
            this.pbTemps.Image = ((System.Drawing.Image)(resources.GetObject("pbTemps.Image")));
            this.pbTemps.Location = new System.Drawing.Point(530, 429);
            this.pbTemps.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pbTemps.Name = "pbTemps";
            this.pbTemps.Size = new System.Drawing.Size(45, 40);
            this.pbTemps.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbTemps.TabIndex = 39;
            this.pbTemps.TabStop = false;
            this.pbTemps.Visible = false;
            // 
            // pbVolt
            // 
            this.pbVolt.BackColor = System.Drawing.Color.Transparent;
            this.pbVolt.Image = ((System.Drawing.Image)(resources.GetObject("pbVolt.Image")));
            this.pbVolt.Location = new System.Drawing.Point(568, 429);
            this.pbVolt.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pbVolt.Name = "pbVolt";
            this.pbVolt.Size = new System.Drawing.Size(36, 39);
            this.pbVolt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbVolt.TabIndex = 40;
            this.pbVolt.TabStop = false;
            this.pbVolt.Visible = false;
            // 
            // pbIncl
            // 
            this.pbIncl.BackColor = System.Drawing.Color.Transparent;
            this.pbIncl.Image = ((System.Drawing.Image)(resources.GetObject("pbIncl.Image")));
            this.pbIncl.Location = new System.Drawing.Point(608, 429);
            this.pbIncl.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pbIncl.Name = "pbIncl";
            this.pbIncl.Size = new System.Drawing.Size(36, 39);
            this.pbIncl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbIncl.TabIndex = 41;
            this.pbIncl.TabStop = false;
            this.pbIncl.Visible = false;
            // 
            // pbKili
            // 
            this.pbKili.BackColor = System.Drawing.Color.Transparent;
            this.pbKili.Image = ((System.Drawing.Image)(resources.GetObject("pbKili.Image")));
            this.pbKili.Location = new System.Drawing.Point(649, 429);
            this.pbKili.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pbKili.Name = "pbKili";
            this.pbKili.Size = new System.Drawing.Size(36, 39);
            this.pbKili.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbKili.TabIndex = 42;
            this.pbKili.TabStop = false;
            this.pbKili.Visible = false;
            // 
            // pbGas
            // 
            this.pbGas.BackColor = System.Drawing.Color.Transparent;
            this.pbGas.Image = ((System.Drawing.Image)(resources.GetObject("pbGas.Image")));
            this.pbGas.Location = new System.Drawing.Point(489, 473);
            this.pbGas.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pbGas.Name = "pbGas";
            this.pbGas.Size = new System.Drawing.Size(36, 39);
            this.pbGas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbGas.TabIndex = 43;
            this.pbGas.TabStop = false;
            this.pbGas.Visible = false;
            // 
            // pbUltras
            // 
            this.pbUltras.BackColor = System.Drawing.Color.Transparent;
            this.pbUltras.Image = ((System.Drawing.Image)(resources.GetObject("pbUltras.Image")));
            this.pbUltras.Location = new System.Drawing.Point(530, 473);
            this.pbUltras.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pbUltras.Name = "pbUltras";
            this.pbUltras.Size = new System.Drawing.Size(36, 39);
            this.pbUltras.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbUltras.TabIndex = 44;
            this.pbUltras.TabStop = false;
            this.pbUltras.Visible = false;
            // 
            // pbPross
            // 
            this.pbPross.BackColor = System.Drawing.Color.Transparent;
            this.pbPross.Image = ((System.Drawing.Image)(resources.GetObject("pbPross.Image")));
            this.pbPross.Location = new System.Drawing.Point(568, 473);
            this.pbPross.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pbPross.Name = "pbPross";
            this.pbPross.Size = new System.Drawing.Size(36, 39);
            this.pbPross.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPross.TabIndex = 45;
            this.pbPross.TabStop = false;
            this.pbPross.Visible = false;
            // 
            // pbBalle
            // 
            this.pbBalle.BackColor = System.Drawing.Color.Transparent;
            this.pbBalle.Image = ((System.Drawing.Image)(resources.GetObject("pbBalle.Image")));
            this.pbBalle.Location = new System.Drawing.Point(608, 473);
            this.pbBalle.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pbBalle.Name = "pbBalle";
            this.pbBalle.Size = new System.Drawing.Size(36, 39);
            this.pbBalle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBalle.TabIndex = 46;
            this.pbBalle.TabStop = false;
            this.pbBalle.Visible = false;
            // 
            // pbPiante
            // 
            this.pbPiante.BackColor = System.Drawing.Color.Transparent;
            this.pbPiante.Image = ((System.Drawing.Image)(resources.GetObject("pbPiante.Image")));
            this.pbPiante.Location = new System.Drawing.Point(649, 473);
            this.pbPiante.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pbPiante.Name = "pbPiante";
            this.pbPiante.Size = new System.Drawing.Size(36, 39);
            this.pbPiante.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPiante.TabIndex = 47;
            this.pbPiante.TabStop = false;
            this.pbPiante.Visible = false;
            // 
            // pbLitri
            // 
            this.pbLitri.BackColor = System.Drawing.Color.Transparent;
            this.pbLitri.Image = ((System.Drawing.Image)(resources.GetObject("pbLitri.Image")));
            this.pbLitri.Location = new System.Drawing.Point(489, 517);
            this.pbLitri.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pbLitri.Name = "pbLitri";
            this.pbLitri.Size = new System.Drawing.Size(36, 39);
            this.pbLitri.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLitri.TabIndex = 48;
            this.pbLitri.TabStop = false;
            this.pbLitri.Visible = false;
            // 
            // pbCont
            // 
            this.pbCont.BackColor = System.Drawing.Color.Transparent;
            this.pbCont.Image = ((System.Drawing.Image)(resources.GetObject("pbCont.Image")));
            this.pbCont.Location = new System.Drawing.Point(530, 517);
            this.pbCont.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pbCont.Name = "pbCont";
            this.pbCont.Size = new System.Drawing.Size(36, 39);
            this.pbCont.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbCont.TabIndex = 49;
            this.pbCont.TabStop = false;
            this.pbCont.Visible = false;
            // 
            // pbInclMtr
            // 
            this.pbInclMtr.BackColor = System.Drawing.Color.Transparent;
            this.pbInclMtr.Image = ((System.Drawing.Image)(resources.GetObject("pbInclMtr.Image")));
            this.pbInclMtr.Location = new System.Drawing.Point(568, 517);
            this.pbInclMtr.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pbInclMtr.Name = "pbInclMtr";
            this.pbInclMtr.Size = new System.Drawing.Size(36, 39);
            this.pbInclMtr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbInclMtr.TabIndex = 50;
            this.pbInclMtr.TabStop = false;
            this.pbInclMtr.Visible = false;
            // 
            // pbLiv
            // 
            this.pbLiv.BackColor = System.Drawing.Color.Transparent;
            this.pbLiv.Image = ((System.Drawing.Image)(resources.GetObject("pbLiv.Image")));
            this.pbLiv.Location = new System.Drawing.Point(608, 517);
            this.pbLiv.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pbLiv.Name = "pbLiv";
            this.pbLiv.Size = new System.Drawing.Size(36, 39);
            this.pbLiv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLiv.TabIndex = 52;
            this.pbLiv.TabStop = false;
            this.pbLiv.Visible = false;
            // 
            // CBMacchine
            // 
            this.CBMacchine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CBMacchine.Font = new System.Drawing.Font("Tahoma", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBMacchine.FormattingEnabled = true;
            this.CBMacchine.Location = new System.Drawing.Point(968, 10);
            this.CBMacchine.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CBMacchine.Name = "CBMacchine";
            this.CBMacchine.Size = new System.Drawing.Size(161, 35);
            this.CBMacchine.TabIndex = 56;
            this.CBMacchine.SelectedIndexChanged += new System.EventHandler(this.CBMacchine_SelectedIndexChanged);
            // 
            // labelMacSel
            // 
            this.labelMacSel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMacSel.AutoSize = true;
            this.labelMacSel.Font = new System.Drawing.Font("Tahoma", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMacSel.ForeColor = System.Drawing.Color.White;
            this.labelMacSel.Location = new System.Drawing.Point(800, 12);
            this.labelMacSel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMacSel.Name = "labelMacSel";
            this.labelMacSel.Size = new System.Drawing.Size(226, 27);
            this.labelMacSel.TabIndex = 57;
            this.labelMacSel.Text = "Macchina selezionata:";
            // 
            // FormMappa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1136, 693);
            this.Controls.Add(this.labelMacSel);
            this.Controls.Add(this.CBMacchine);
            this.Controls.Add(this.pbLiv);
            this.Controls.Add(this.pbInclMtr);
            this.Controls.Add(this.pbCont);
            this.Controls.Add(this.pbLitri);
            this.Controls.Add(this.pbPiante);
            this.Controls.Add(this.pbBalle);
            this.Controls.Add(this.pbPross);
            this.Controls.Add(this.pbUltras);
            this.Controls.Add(this.pbGas);
            this.Controls.Add(this.pbKili);
            this.Controls.Add(this.pbIncl);
            this.Controls.Add(this.pbVolt);
            this.Controls.Add(this.pbTemps);
            this.Controls.Add(this.pbPress);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.labelLastAgg);
            this.Controls.Add(this.cBMapProvider);
            this.Controls.Add(this.gMap);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "FormMappa";
            this.ShowIcon = false;
            this.Text = "Telecontrollo gruppo macchine";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMappa_FormClosed);
            this.Resize += new System.EventHandler(this.FormMappa_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSens)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTemps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIncl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUltras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPross)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPiante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLitri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInclMtr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLiv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private GMap.NET.WindowsForms.GMapControl gMap;
        private System.Windows.Forms.ComboBox cBMapProvider;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer timerAggiorna;
        private System.Windows.Forms.Label labelLastAgg;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label name0;
        private System.Windows.Forms.Label val0;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pbSens;
        private System.Windows.Forms.PictureBox pbPress;
        private System.Windows.Forms.PictureBox pbTemps;
        private System.Windows.Forms.PictureBox pbVolt;
        private System.Windows.Forms.PictureBox pbIncl;
        private System.Windows.Forms.PictureBox pbKili;
        private System.Windows.Forms.PictureBox pbGas;
        private System.Windows.Forms.PictureBox pbUltras;
        private System.Windows.Forms.PictureBox pbPross;
        private System.Windows.Forms.PictureBox pbBalle;
        private System.Windows.Forms.PictureBox pbPiante;
        private System.Windows.Forms.PictureBox pbLitri;
        private System.Windows.Forms.PictureBox pbCont;
        private System.Windows.Forms.PictureBox pbInclMtr;
        private System.Windows.Forms.PictureBox pbLiv;
        private System.Windows.Forms.ComboBox CBMacchine;
        private System.Windows.Forms.Label labelMacSel;
    }
}
