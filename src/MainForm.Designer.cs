#pragma warning disable 1591

public sealed partial class MainForm
{
    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.dgvFacturas = new System.Windows.Forms.DataGridView();
        this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colAcciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colUuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colRfcEmisor = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colNombreEmisor = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colRfcReceptor = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colNombreReceptor = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colFechaEmision = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colFechaCertificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colPac = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colTipoComprobante = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colEstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colFechaCancelacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colRfcConsulta = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.bsFacturas = new System.Windows.Forms.BindingSource(this.components);
        this.dataSet = new IxvaRa.RenreRaDataSet();
        this.statusStrip1 = new System.Windows.Forms.StatusStrip();
        this.ustLabelEstado = new System.Windows.Forms.ToolStripStatusLabel();
        this.tspBarra = new System.Windows.Forms.ToolStripProgressBar();
        this.tsEtiquetaContador = new System.Windows.Forms.ToolStripStatusLabel();
        this.scPrincipal = new System.Windows.Forms.SplitContainer();
        this.tcPreviews = new System.Windows.Forms.TabControl();
        this.tpCFDIUsuario = new System.Windows.Forms.TabPage();
        this.wbCFDIUsuario = new System.Windows.Forms.WebBrowser();
        this.tpCFDI = new System.Windows.Forms.TabPage();
        this.axAcroPDFCFDI = new AxAcroPDFLib.AxAcroPDF();
        this.tpPDFCFDIUsuario = new System.Windows.Forms.TabPage();
        this.axAcroPDFCFDIUsuario = new AxAcroPDFLib.AxAcroPDF();
        this.imgListaIconos = new System.Windows.Forms.ImageList(this.components);
        this.scMenus = new System.Windows.Forms.SplitContainer();
        this.rfcGrid = new System.Windows.Forms.DataGridView();
        this.colEmisorId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colEmisorRfc = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colEmisorNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colEmisorClave = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colEmisorLicencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.bsEmisores = new System.Windows.Forms.BindingSource(this.components);
        this.tsTop = new System.Windows.Forms.ToolStrip();
        this.tsbRazonSocial = new System.Windows.Forms.ToolStripDropDownButton();
        this.agregarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.editarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.eliminarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.tsbPeriodo = new System.Windows.Forms.ToolStripButton();
        this.toolStripMesSelector = new System.Windows.Forms.ToolStripLabel();
        this.uxComboMesSelector = new System.Windows.Forms.ToolStripComboBox();
        this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
        this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
        this.uxComboMeses = new System.Windows.Forms.ToolStripComboBox();
        this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
        this.uxComboAño = new System.Windows.Forms.ToolStripComboBox();
        this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
        this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        this.tsbiBuscar = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.tsbExportar = new System.Windows.Forms.ToolStripSplitButton();
        this.generarPdfsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.disenarCfdiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
        this.vistaPreviaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.disenarListaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.administrarToolStripMenuItem = new System.Windows.Forms.ToolStripDropDownButton();
        this.copiarRutaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.copiarRutaXmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.copiarRutaPdfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.tabcMenus = new System.Windows.Forms.TabControl();
        this.tpListaMenus = new System.Windows.Forms.TabPage();
        this.tpBitacora = new System.Windows.Forms.TabPage();
        this.dgvBitacora = new System.Windows.Forms.DataGridView();
        this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.fechaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.mesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.anioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.insertadosDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subsanadosDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.descripcionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.rfcDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.bsLogBitacora = new System.Windows.Forms.BindingSource(this.components);
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.uxExplorador = new csExWB.cEXWB();
        this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
        this.catalogAdapter = new EmisoresTableAdapter();
        this.cfdiRepository = new CfdiRepository();
        this.activityLogAdapter = new ActivityLogAdapter();
        this.bsRenreRa = new System.Windows.Forms.BindingSource(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.dgvFacturas)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bsFacturas)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
        this.statusStrip1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.scPrincipal)).BeginInit();
        this.scPrincipal.Panel1.SuspendLayout();
        this.scPrincipal.Panel2.SuspendLayout();
        this.scPrincipal.SuspendLayout();
        this.tcPreviews.SuspendLayout();
        this.tpCFDIUsuario.SuspendLayout();
        this.tpCFDI.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.axAcroPDFCFDI)).BeginInit();
        this.tpPDFCFDIUsuario.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.axAcroPDFCFDIUsuario)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.scMenus)).BeginInit();
        this.scMenus.Panel1.SuspendLayout();
        this.scMenus.Panel2.SuspendLayout();
        this.scMenus.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.rfcGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bsEmisores)).BeginInit();
        this.tsTop.SuspendLayout();
        this.tabcMenus.SuspendLayout();
        this.tpListaMenus.SuspendLayout();
        this.tpBitacora.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgvBitacora)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bsLogBitacora)).BeginInit();
        this.tabPage2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.bsRenreRa)).BeginInit();
        this.SuspendLayout();
        // 
        // dgvFacturas
        // 
        this.dgvFacturas.AllowUserToAddRows = false;
        this.dgvFacturas.AllowUserToDeleteRows = false;
        this.dgvFacturas.AllowUserToOrderColumns = true;
        this.dgvFacturas.AutoGenerateColumns = false;
        this.dgvFacturas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvFacturas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colAcciones,
            this.colUuid,
            this.colRfcEmisor,
            this.colNombreEmisor,
            this.colRfcReceptor,
            this.colNombreReceptor,
            this.colFechaEmision,
            this.colFechaCertificacion,
            this.colPac,
            this.colTotal,
            this.colTipoComprobante,
            this.colEstatus,
            this.colFechaCancelacion,
            this.colRfcConsulta});
        this.dgvFacturas.DataSource = this.bsFacturas;
        this.dgvFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgvFacturas.Location = new System.Drawing.Point(0, 0);
        this.dgvFacturas.MultiSelect = false;
        this.dgvFacturas.Name = StringResolver.ResolveString(767728682);
        this.dgvFacturas.ReadOnly = true;
        this.dgvFacturas.RowHeadersVisible = false;
        this.dgvFacturas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgvFacturas.Size = new System.Drawing.Size(911, 155);
        this.dgvFacturas.TabIndex = 2;
        this.dgvFacturas.SelectionChanged += new System.EventHandler(this.dgvFacturas_SelectionChanged);
        this.dgvFacturas.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvFacturas_KeyUp);
        // 
        // colId
        // 
        this.colId.DataPropertyName = StringResolver.ResolveString(767728662);
        this.colId.HeaderText = StringResolver.ResolveString(767728662);
        this.colId.Name = StringResolver.ResolveString(767728649);
        this.colId.ReadOnly = true;
        this.colId.Visible = false;
        // 
        // colAcciones
        // 
        this.colAcciones.DataPropertyName = StringResolver.ResolveString(767728746);
        this.colAcciones.HeaderText = StringResolver.ResolveString(767728746);
        this.colAcciones.Name = StringResolver.ResolveString(767728731);
        this.colAcciones.ReadOnly = true;
        this.colAcciones.Visible = false;
        // 
        // colUuid
        // 
        this.colUuid.DataPropertyName = StringResolver.ResolveString(767728819);
        this.colUuid.HeaderText = StringResolver.ResolveString(767728819);
        this.colUuid.Name = StringResolver.ResolveString(767728804);
        this.colUuid.ReadOnly = true;
        // 
        // colRfcEmisor
        // 
        this.colRfcEmisor.DataPropertyName = StringResolver.ResolveString(767723947);
        this.colRfcEmisor.HeaderText = StringResolver.ResolveString(767728768);
        this.colRfcEmisor.Name = StringResolver.ResolveString(767728882);
        this.colRfcEmisor.ReadOnly = true;
        // 
        // colNombreEmisor
        // 
        this.colNombreEmisor.DataPropertyName = StringResolver.ResolveString(767728836);
        this.colNombreEmisor.HeaderText = StringResolver.ResolveString(767728955);
        this.colNombreEmisor.Name = StringResolver.ResolveString(767728942);
        this.colNombreEmisor.ReadOnly = true;
        // 
        // colRfcReceptor
        // 
        this.colRfcReceptor.DataPropertyName = StringResolver.ResolveString(767723931);
        this.colRfcReceptor.HeaderText = StringResolver.ResolveString(767728900);
        this.colRfcReceptor.Name = StringResolver.ResolveString(767729009);
        this.colRfcReceptor.ReadOnly = true;
        // 
        // colNombreReceptor
        // 
        this.colNombreReceptor.DataPropertyName = StringResolver.ResolveString(767728970);
        this.colNombreReceptor.HeaderText = StringResolver.ResolveString(767729083);
        this.colNombreReceptor.Name = StringResolver.ResolveString(767729064);
        this.colNombreReceptor.ReadOnly = true;
        // 
        // colFechaEmision
        // 
        this.colFechaEmision.DataPropertyName = StringResolver.ResolveString(767729024);
        this.colFechaEmision.HeaderText = StringResolver.ResolveString(767729133);
        this.colFechaEmision.Name = StringResolver.ResolveString(767729113);
        this.colFechaEmision.ReadOnly = true;
        // 
        // colFechaCertificacion
        // 
        this.colFechaCertificacion.DataPropertyName = StringResolver.ResolveString(767728173);
        this.colFechaCertificacion.HeaderText = StringResolver.ResolveString(767728148);
        this.colFechaCertificacion.Name = StringResolver.ResolveString(767728254);
        this.colFechaCertificacion.ReadOnly = true;
        // 
        // colPac
        // 
        this.colPac.DataPropertyName = StringResolver.ResolveString(767728200);
        this.colPac.HeaderText = StringResolver.ResolveString(767728309);
        this.colPac.Name = StringResolver.ResolveString(767728290);
        this.colPac.ReadOnly = true;
        // 
        // colTotal
        // 
        this.colTotal.DataPropertyName = StringResolver.ResolveString(767728374);
        this.colTotal.HeaderText = StringResolver.ResolveString(767728374);
        this.colTotal.Name = StringResolver.ResolveString(767728362);
        this.colTotal.ReadOnly = true;
        // 
        // colTipoComprobante
        // 
        this.colTipoComprobante.DataPropertyName = StringResolver.ResolveString(767728321);
        this.colTipoComprobante.HeaderText = StringResolver.ResolveString(767728425);
        this.colTipoComprobante.Name = StringResolver.ResolveString(767728400);
        this.colTipoComprobante.ReadOnly = true;
        // 
        // colEstatus
        // 
        this.colEstatus.DataPropertyName = StringResolver.ResolveString(767728483);
        this.colEstatus.HeaderText = StringResolver.ResolveString(767728459);
        this.colEstatus.Name = StringResolver.ResolveString(767728562);
        this.colEstatus.ReadOnly = true;
        // 
        // colFechaCancelacion
        // 
        this.colFechaCancelacion.DataPropertyName = StringResolver.ResolveString(767728637);
        this.colFechaCancelacion.HeaderText = StringResolver.ResolveString(767728618);
        this.colFechaCancelacion.Name = StringResolver.ResolveString(767728594);
        this.colFechaCancelacion.ReadOnly = true;
        // 
        // colRfcConsulta
        // 
        this.colRfcConsulta.DataPropertyName = StringResolver.ResolveString(767727650);
        this.colRfcConsulta.HeaderText = StringResolver.ResolveString(767727650);
        this.colRfcConsulta.Name = StringResolver.ResolveString(767727635);
        this.colRfcConsulta.ReadOnly = true;
        this.colRfcConsulta.Visible = false;
        // 
        // bsFacturas
        // 
        this.bsFacturas.DataMember = StringResolver.ResolveString(767727723);
        this.bsFacturas.DataSource = this.dataSet;
        // 
        // dataSet
        // 
        this.dataSet.DataSetName = StringResolver.ResolveString(767727704);
        this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        // 
        // statusStrip1
        // 
        this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ustLabelEstado,
            this.tspBarra,
            this.tsEtiquetaContador});
        this.statusStrip1.Location = new System.Drawing.Point(0, 657);
        this.statusStrip1.Name = StringResolver.ResolveString(767727684);
        this.statusStrip1.Size = new System.Drawing.Size(1162, 22);
        this.statusStrip1.TabIndex = 7;
        this.statusStrip1.Text = StringResolver.ResolveString(767727684);
        // 
        // ustLabelEstado
        // 
        this.ustLabelEstado.AutoSize = false;
        this.ustLabelEstado.Name = StringResolver.ResolveString(767727793);
        this.ustLabelEstado.Size = new System.Drawing.Size(500, 17);
        this.ustLabelEstado.Text = StringResolver.ResolveString(767727793);
        // 
        // tspBarra
        // 
        this.tspBarra.Name = StringResolver.ResolveString(767727780);
        this.tspBarra.Size = new System.Drawing.Size(100, 16);
        // 
        // tsEtiquetaContador
        // 
        this.tsEtiquetaContador.Name = StringResolver.ResolveString(767727765);
        this.tsEtiquetaContador.Size = new System.Drawing.Size(10, 17);
        this.tsEtiquetaContador.Text = StringResolver.ResolveString(767727759);
        // 
        // scPrincipal
        // 
        this.scPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
        this.scPrincipal.Location = new System.Drawing.Point(0, 0);
        this.scPrincipal.Name = StringResolver.ResolveString(767727751);
        this.scPrincipal.Orientation = System.Windows.Forms.Orientation.Horizontal;
        this.scPrincipal.Panel1.Controls.Add(this.dgvFacturas);
        this.scPrincipal.Panel2.Controls.Add(this.tcPreviews);
        this.scPrincipal.Size = new System.Drawing.Size(911, 570);
        this.scPrincipal.SplitterDistance = 155;
        this.scPrincipal.TabIndex = 9;
        // 
        // tcPreviews
        // 
        this.tcPreviews.Alignment = System.Windows.Forms.TabAlignment.Bottom;
        this.tcPreviews.Controls.Add(this.tpCFDIUsuario);
        this.tcPreviews.Controls.Add(this.tpCFDI);
        this.tcPreviews.Controls.Add(this.tpPDFCFDIUsuario);
        this.tcPreviews.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tcPreviews.ImageList = this.imgListaIconos;
        this.tcPreviews.Location = new System.Drawing.Point(0, 0);
        this.tcPreviews.Name = StringResolver.ResolveString(767727853);
        this.tcPreviews.SelectedIndex = 0;
        this.tcPreviews.Size = new System.Drawing.Size(911, 411);
        this.tcPreviews.TabIndex = 9;
        this.tcPreviews.TabStop = false;
        // 
        // tpCFDIUsuario
        // 
        this.tpCFDIUsuario.Controls.Add(this.wbCFDIUsuario);
        this.tpCFDIUsuario.ImageIndex = 5;
        this.tpCFDIUsuario.Location = new System.Drawing.Point(4, 4);
        this.tpCFDIUsuario.Name = StringResolver.ResolveString(767727839);
        this.tpCFDIUsuario.Padding = new System.Windows.Forms.Padding(3);
        this.tpCFDIUsuario.Size = new System.Drawing.Size(903, 384);
        this.tpCFDIUsuario.TabIndex = 0;
        this.tpCFDIUsuario.Text = StringResolver.ResolveString(767727820);
        this.tpCFDIUsuario.UseVisualStyleBackColor = true;
        // 
        // wbCFDIUsuario
        // 
        this.wbCFDIUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
        this.wbCFDIUsuario.Location = new System.Drawing.Point(3, 3);
        this.wbCFDIUsuario.MinimumSize = new System.Drawing.Size(20, 20);
        this.wbCFDIUsuario.Name = StringResolver.ResolveString(767727814);
        this.wbCFDIUsuario.Size = new System.Drawing.Size(897, 378);
        this.wbCFDIUsuario.TabIndex = 8;
        // 
        // tpCFDI
        // 
        this.tpCFDI.Controls.Add(this.axAcroPDFCFDI);
        this.tpCFDI.ImageIndex = 3;
        this.tpCFDI.Location = new System.Drawing.Point(4, 4);
        this.tpCFDI.Name = StringResolver.ResolveString(767727920);
        this.tpCFDI.Padding = new System.Windows.Forms.Padding(3);
        this.tpCFDI.Size = new System.Drawing.Size(903, 384);
        this.tpCFDI.TabIndex = 1;
        this.tpCFDI.Text = StringResolver.ResolveString(767727905);
        this.tpCFDI.UseVisualStyleBackColor = true;
        // 
        // axAcroPDFCFDI
        // 
        this.axAcroPDFCFDI.Dock = System.Windows.Forms.DockStyle.Fill;
        this.axAcroPDFCFDI.Enabled = true;
        this.axAcroPDFCFDI.Location = new System.Drawing.Point(3, 3);
        this.axAcroPDFCFDI.Name = StringResolver.ResolveString(767727899);
        this.axAcroPDFCFDI.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject(StringResolver.ResolveString(767727882))));
        this.axAcroPDFCFDI.Size = new System.Drawing.Size(897, 378);
        this.axAcroPDFCFDI.TabIndex = 0;
        // 
        // tpPDFCFDIUsuario
        // 
        this.tpPDFCFDIUsuario.Controls.Add(this.axAcroPDFCFDIUsuario);
        this.tpPDFCFDIUsuario.ImageIndex = 4;
        this.tpPDFCFDIUsuario.Location = new System.Drawing.Point(4, 4);
        this.tpPDFCFDIUsuario.Name = StringResolver.ResolveString(767727980);
        this.tpPDFCFDIUsuario.Padding = new System.Windows.Forms.Padding(3);
        this.tpPDFCFDIUsuario.Size = new System.Drawing.Size(903, 384);
        this.tpPDFCFDIUsuario.TabIndex = 2;
        this.tpPDFCFDIUsuario.Text = StringResolver.ResolveString(767727965);
        this.tpPDFCFDIUsuario.UseVisualStyleBackColor = true;
        // 
        // axAcroPDFCFDIUsuario
        // 
        this.axAcroPDFCFDIUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
        this.axAcroPDFCFDIUsuario.Enabled = true;
        this.axAcroPDFCFDIUsuario.Location = new System.Drawing.Point(3, 3);
        this.axAcroPDFCFDIUsuario.Name = StringResolver.ResolveString(767727953);
        this.axAcroPDFCFDIUsuario.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject(StringResolver.ResolveString(767727936))));
        this.axAcroPDFCFDIUsuario.Size = new System.Drawing.Size(897, 378);
        this.axAcroPDFCFDIUsuario.TabIndex = 0;
        // 
        // imgListaIconos
        // 
        this.imgListaIconos.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.ResolveString(767728042))));
        this.imgListaIconos.TransparentColor = System.Drawing.Color.Transparent;
        this.imgListaIconos.Images.SetKeyName(0, StringResolver.ResolveString(767728009));
        this.imgListaIconos.Images.SetKeyName(1, StringResolver.ResolveString(767728091));
        this.imgListaIconos.Images.SetKeyName(2, StringResolver.ResolveString(767727148));
        this.imgListaIconos.Images.SetKeyName(3, StringResolver.ResolveString(767727231));
        this.imgListaIconos.Images.SetKeyName(4, StringResolver.ResolveString(767727214));
        this.imgListaIconos.Images.SetKeyName(5, StringResolver.ResolveString(767727191));
        // 
        // scMenus
        // 
        this.scMenus.Dock = System.Windows.Forms.DockStyle.Fill;
        this.scMenus.Location = new System.Drawing.Point(3, 3);
        this.scMenus.Name = StringResolver.ResolveString(767727292);
        this.scMenus.Panel1.Controls.Add(this.rfcGrid);
        this.scMenus.Panel2.Controls.Add(this.scPrincipal);
        this.scMenus.Size = new System.Drawing.Size(1129, 570);
        this.scMenus.SplitterDistance = 214;
        this.scMenus.TabIndex = 10;
        // 
        // rfcGrid
        // 
        this.rfcGrid.AllowUserToAddRows = false;
        this.rfcGrid.AllowUserToDeleteRows = false;
        this.rfcGrid.AllowUserToOrderColumns = true;
        this.rfcGrid.AutoGenerateColumns = false;
        this.rfcGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.rfcGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEmisorId,
            this.colEmisorRfc,
            this.colEmisorNombre,
            this.colEmisorClave,
            this.colEmisorLicencia});
        this.rfcGrid.DataSource = this.bsEmisores;
        this.rfcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.rfcGrid.Location = new System.Drawing.Point(0, 0);
        this.rfcGrid.MultiSelect = false;
        this.rfcGrid.Name = StringResolver.ResolveString(767727274);
        this.rfcGrid.ReadOnly = true;
        this.rfcGrid.RowHeadersVisible = false;
        this.rfcGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.rfcGrid.Size = new System.Drawing.Size(214, 570);
        this.rfcGrid.TabIndex = 0;
        this.rfcGrid.SelectionChanged += new System.EventHandler(this.rfcGrid_SelectionChanged);
        // 
        // colEmisorId
        // 
        this.colEmisorId.DataPropertyName = StringResolver.ResolveString(767728662);
        this.colEmisorId.HeaderText = StringResolver.ResolveString(767728662);
        this.colEmisorId.Name = StringResolver.ResolveString(767727254);
        this.colEmisorId.ReadOnly = true;
        this.colEmisorId.Visible = false;
        // 
        // colEmisorRfc
        // 
        this.colEmisorRfc.DataPropertyName = StringResolver.ResolveString(767723947);
        this.colEmisorRfc.HeaderText = StringResolver.ResolveString(767727344);
        this.colEmisorRfc.Name = StringResolver.ResolveString(767727320);
        this.colEmisorRfc.ReadOnly = true;
        // 
        // colEmisorNombre
        // 
        this.colEmisorNombre.DataPropertyName = StringResolver.ResolveString(767727419);
        this.colEmisorNombre.HeaderText = StringResolver.ResolveString(767727397);
        this.colEmisorNombre.Name = StringResolver.ResolveString(767727382);
        this.colEmisorNombre.ReadOnly = true;
        // 
        // colEmisorClave
        // 
        this.colEmisorClave.DataPropertyName = StringResolver.ResolveString(767727467);
        this.colEmisorClave.HeaderText = StringResolver.ResolveString(767727467);
        this.colEmisorClave.Name = StringResolver.ResolveString(767727451);
        this.colEmisorClave.ReadOnly = true;
        this.colEmisorClave.Visible = false;
        // 
        // colEmisorLicencia
        // 
        this.colEmisorLicencia.DataPropertyName = StringResolver.ResolveString(767727538);
        this.colEmisorLicencia.HeaderText = StringResolver.ResolveString(767727519);
        this.colEmisorLicencia.Name = StringResolver.ResolveString(767727500);
        this.colEmisorLicencia.ReadOnly = true;
        this.colEmisorLicencia.Visible = false;
        // 
        // bsEmisores
        // 
        this.bsEmisores.DataMember = StringResolver.ResolveString(767727584);
        this.bsEmisores.DataSource = this.dataSet;
        // 
        // tsTop
        // 
        this.tsTop.AutoSize = false;
        this.tsTop.ImageScalingSize = new System.Drawing.Size(48, 48);
        this.tsTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRazonSocial,
            this.toolStripSeparator1,
            this.tsbPeriodo,
            this.toolStripMesSelector,
            this.uxComboMesSelector,
            this.toolStripSeparator4,
            this.toolStripLabel1,
            this.uxComboMeses,
            this.toolStripLabel2,
            this.uxComboAño,
            this.toolStripSeparator6,
            this.toolStripSeparator3,
            this.tsbiBuscar,
            this.toolStripSeparator2,
            this.tsbExportar,
            this.administrarToolStripMenuItem});
        this.tsTop.Location = new System.Drawing.Point(0, 0);
        this.tsTop.Name = StringResolver.ResolveString(767727569);
        this.tsTop.Size = new System.Drawing.Size(1162, 60);
        this.tsTop.TabIndex = 11;
        this.tsTop.Text = StringResolver.ResolveString(767727569);
        // 
        // tsbRazonSocial
        // 
        this.tsbRazonSocial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.agregarToolStripMenuItem,
            this.editarToolStripMenuItem,
            this.eliminarToolStripMenuItem});
        this.tsbRazonSocial.Image = ImageResources.GetBitmap08();
        this.tsbRazonSocial.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbRazonSocial.Name = StringResolver.ResolveString(767727552);
        this.tsbRazonSocial.Size = new System.Drawing.Size(149, 57);
        this.tsbRazonSocial.Text = StringResolver.ResolveString(767726625);
        this.tsbRazonSocial.DropDownOpening += new System.EventHandler(this.tsbRazonSocial_DropDownOpening);
        this.tsbRazonSocial.Click += new System.EventHandler(this.tsbRazonSocial_Click);
        // 
        // agregarToolStripMenuItem
        // 
        this.agregarToolStripMenuItem.Image = ImageResources.GetBitmap05();
        this.agregarToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.agregarToolStripMenuItem.Name = StringResolver.ResolveString(767726604);
        this.agregarToolStripMenuItem.Size = new System.Drawing.Size(133, 38);
        this.agregarToolStripMenuItem.Text = StringResolver.ResolveString(767726701);
        this.agregarToolStripMenuItem.Click += new System.EventHandler(this.agregarToolStripMenuItem_Click);
        // 
        // editarToolStripMenuItem
        // 
        this.editarToolStripMenuItem.Image = ImageResources.GetBitmap07();
        this.editarToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.editarToolStripMenuItem.Name = StringResolver.ResolveString(767726691);
        this.editarToolStripMenuItem.Size = new System.Drawing.Size(133, 38);
        this.editarToolStripMenuItem.Text = StringResolver.ResolveString(767726657);
        this.editarToolStripMenuItem.Click += new System.EventHandler(this.editarToolStripMenuItem_Click);
        // 
        // eliminarToolStripMenuItem
        // 
        this.eliminarToolStripMenuItem.Image = ImageResources.GetBitmap06();
        this.eliminarToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.eliminarToolStripMenuItem.Name = StringResolver.ResolveString(767726772);
        this.eliminarToolStripMenuItem.Size = new System.Drawing.Size(133, 38);
        this.eliminarToolStripMenuItem.Text = StringResolver.ResolveString(767726740);
        this.eliminarToolStripMenuItem.Click += new System.EventHandler(this.eliminarToolStripMenuItem_Click);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = StringResolver.ResolveString(767726725);
        this.toolStripSeparator1.Size = new System.Drawing.Size(6, 60);
        // 
        // tsbPeriodo
        // 
        this.tsbPeriodo.Image = ImageResources.GetBitmap01();
        this.tsbPeriodo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.tsbPeriodo.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbPeriodo.Name = StringResolver.ResolveString(767726831);
        this.tsbPeriodo.Size = new System.Drawing.Size(148, 57);
        this.tsbPeriodo.Text = StringResolver.ResolveString(767726804);
        this.tsbPeriodo.Click += new System.EventHandler(this.tsbPeriodo_Click);
        // 
        // toolStripMesSelector
        // 
        this.toolStripMesSelector.Image = ImageResources.GetBitmap14();
        this.toolStripMesSelector.Name = StringResolver.ResolveString(767726786);
        this.toolStripMesSelector.Size = new System.Drawing.Size(82, 57);
        this.toolStripMesSelector.Text = StringResolver.ResolveString(767726888);
        // 
        // uxComboMesSelector
        // 
        this.uxComboMesSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.uxComboMesSelector.Items.AddRange(new object[] {
            StringResolver.ResolveString(767723840),
            StringResolver.ResolveString(767723859)});
        this.uxComboMesSelector.Name = StringResolver.ResolveString(767726876);
        this.uxComboMesSelector.Size = new System.Drawing.Size(90, 60);
        this.uxComboMesSelector.SelectedIndexChanged += new System.EventHandler(this.uxComboMesSelector_SelectedIndexChanged);
        // 
        // toolStripSeparator4
        // 
        this.toolStripSeparator4.Name = StringResolver.ResolveString(767726860);
        this.toolStripSeparator4.Size = new System.Drawing.Size(6, 60);
        // 
        // toolStripLabel1
        // 
        this.toolStripLabel1.Image = ImageResources.GetBitmap11();
        this.toolStripLabel1.Name = StringResolver.ResolveString(767726966);
        this.toolStripLabel1.Size = new System.Drawing.Size(80, 57);
        this.toolStripLabel1.Text = StringResolver.ResolveString(767726940);
        // 
        // uxComboMeses
        // 
        this.uxComboMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.uxComboMeses.Items.AddRange(new object[] {
            StringResolver.ResolveString(767726929),
            StringResolver.ResolveString(767726917),
            StringResolver.ResolveString(767727035),
            StringResolver.ResolveString(767727023),
            StringResolver.ResolveString(767727011),
            StringResolver.ResolveString(767726996),
            StringResolver.ResolveString(767726984),
            StringResolver.ResolveString(767727100),
            StringResolver.ResolveString(767727091),
            StringResolver.ResolveString(767727074),
            StringResolver.ResolveString(767727056),
            StringResolver.ResolveString(767727040)});
        this.uxComboMeses.Name = StringResolver.ResolveString(767726128);
        this.uxComboMeses.Size = new System.Drawing.Size(90, 60);
        this.uxComboMeses.SelectedIndexChanged += new System.EventHandler(this.uxComboMeses_SelectedIndexChanged);
        // 
        // toolStripLabel2
        // 
        this.toolStripLabel2.Name = StringResolver.ResolveString(767726113);
        this.toolStripLabel2.Size = new System.Drawing.Size(32, 57);
        this.toolStripLabel2.Text = StringResolver.ResolveString(767726095);
        // 
        // uxComboAño
        // 
        this.uxComboAño.Items.AddRange(new object[] {
            StringResolver.ResolveString(767726080),
            StringResolver.ResolveString(767726197),
            StringResolver.ResolveString(767726190),
            StringResolver.ResolveString(767723605),
            StringResolver.ResolveString(767726179),
            StringResolver.ResolveString(767726164)});
        this.uxComboAño.Name = StringResolver.ResolveString(767726153);
        this.uxComboAño.Size = new System.Drawing.Size(75, 60);
        this.uxComboAño.SelectedIndexChanged += new System.EventHandler(this.uxComboAño_SelectedIndexChanged);
        // 
        // toolStripSeparator6
        // 
        this.toolStripSeparator6.Name = StringResolver.ResolveString(767726265);
        this.toolStripSeparator6.Size = new System.Drawing.Size(6, 60);
        // 
        // toolStripSeparator3
        // 
        this.toolStripSeparator3.Name = StringResolver.ResolveString(767726243);
        this.toolStripSeparator3.Size = new System.Drawing.Size(6, 60);
        // 
        // tsbiBuscar
        // 
        this.tsbiBuscar.Image = ImageResources.GetBitmap15();
        this.tsbiBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbiBuscar.Name = StringResolver.ResolveString(767726213);
        this.tsbiBuscar.Size = new System.Drawing.Size(134, 57);
        this.tsbiBuscar.Text = StringResolver.ResolveString(767726322);
        this.tsbiBuscar.Click += new System.EventHandler(this.tsbiBuscar_Click);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = StringResolver.ResolveString(767726302);
        this.toolStripSeparator2.Size = new System.Drawing.Size(6, 60);
        // 
        // tsbExportar
        // 
        this.tsbExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generarPdfsToolStripMenuItem,
            this.disenarCfdiToolStripMenuItem,
            this.toolStripSeparator5,
            this.vistaPreviaToolStripMenuItem,
            this.disenarListaToolStripMenuItem});
        this.tsbExportar.Image = ImageResources.GetBitmap04();
        this.tsbExportar.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbExportar.Name = StringResolver.ResolveString(767726272);
        this.tsbExportar.Size = new System.Drawing.Size(117, 57);
        this.tsbExportar.Text = StringResolver.ResolveString(767726372);
        this.tsbExportar.ButtonClick += new System.EventHandler(this.tsbExportar_ButtonClick);
        // 
        // generarPdfsToolStripMenuItem
        // 
        this.generarPdfsToolStripMenuItem.Image = ImageResources.GetBitmap02();
        this.generarPdfsToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.generarPdfsToolStripMenuItem.Name = StringResolver.ResolveString(767726357);
        this.generarPdfsToolStripMenuItem.Size = new System.Drawing.Size(163, 38);
        this.generarPdfsToolStripMenuItem.Text = StringResolver.ResolveString(767726454);
        this.generarPdfsToolStripMenuItem.Click += new System.EventHandler(this.generarPdfsToolStripMenuItem_Click);
        // 
        // disenarCfdiToolStripMenuItem
        // 
        this.disenarCfdiToolStripMenuItem.Image = ImageResources.GetBitmap03();
        this.disenarCfdiToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.disenarCfdiToolStripMenuItem.Name = StringResolver.ResolveString(767726434);
        this.disenarCfdiToolStripMenuItem.Size = new System.Drawing.Size(163, 38);
        this.disenarCfdiToolStripMenuItem.Text = StringResolver.ResolveString(767726403);
        this.disenarCfdiToolStripMenuItem.Click += new System.EventHandler(this.disenarCfdiToolStripMenuItem_Click);
        // 
        // toolStripSeparator5
        // 
        this.toolStripSeparator5.Name = StringResolver.ResolveString(767726513);
        this.toolStripSeparator5.Size = new System.Drawing.Size(160, 6);
        // 
        // vistaPreviaToolStripMenuItem
        // 
        this.vistaPreviaToolStripMenuItem.Image = ImageResources.GetBitmap12();
        this.vistaPreviaToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.vistaPreviaToolStripMenuItem.Name = StringResolver.ResolveString(767726491);
        this.vistaPreviaToolStripMenuItem.Size = new System.Drawing.Size(163, 38);
        this.vistaPreviaToolStripMenuItem.Text = StringResolver.ResolveString(767726466);
        this.vistaPreviaToolStripMenuItem.Click += new System.EventHandler(this.vistaPreviaToolStripMenuItem_Click);
        // 
        // disenarListaToolStripMenuItem
        // 
        this.disenarListaToolStripMenuItem.Image = ImageResources.GetBitmap13();
        this.disenarListaToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.disenarListaToolStripMenuItem.Name = StringResolver.ResolveString(767726572);
        this.disenarListaToolStripMenuItem.Size = new System.Drawing.Size(163, 38);
        this.disenarListaToolStripMenuItem.Text = StringResolver.ResolveString(767726403);
        this.disenarListaToolStripMenuItem.Click += new System.EventHandler(this.disenarListaToolStripMenuItem_Click);
        // 
        // administrarToolStripMenuItem
        // 
        this.administrarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copiarRutaToolStripMenuItem});
        this.administrarToolStripMenuItem.Image = ImageResources.GetBitmap10();
        this.administrarToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.administrarToolStripMenuItem.Name = StringResolver.ResolveString(767726540);
        this.administrarToolStripMenuItem.Size = new System.Drawing.Size(139, 52);
        this.administrarToolStripMenuItem.Text = StringResolver.ResolveString(767725621);
        // 
        // copiarRutaToolStripMenuItem
        // 
        this.copiarRutaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copiarRutaXmlToolStripMenuItem,
            this.copiarRutaPdfToolStripMenuItem});
        this.copiarRutaToolStripMenuItem.Name = StringResolver.ResolveString(767725606);
        this.copiarRutaToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
        this.copiarRutaToolStripMenuItem.Text = StringResolver.ResolveString(767725690);
        // 
        // copiarRutaXmlToolStripMenuItem
        // 
        this.copiarRutaXmlToolStripMenuItem.Name = StringResolver.ResolveString(767725657);
        this.copiarRutaXmlToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.X));
        this.copiarRutaXmlToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
        this.copiarRutaXmlToolStripMenuItem.Text = StringResolver.ResolveString(767725758);
        this.copiarRutaXmlToolStripMenuItem.Click += new System.EventHandler(this.copiarRutaXmlToolStripMenuItem_Click);
        // 
        // copiarRutaPdfToolStripMenuItem
        // 
        this.copiarRutaPdfToolStripMenuItem.Name = StringResolver.ResolveString(767725743);
        this.copiarRutaPdfToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.P));
        this.copiarRutaPdfToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
        this.copiarRutaPdfToolStripMenuItem.Text = StringResolver.ResolveString(767725708);
        this.copiarRutaPdfToolStripMenuItem.Click += new System.EventHandler(this.copiarRutaPdfToolStripMenuItem_Click);
        // 
        // tabcMenus
        // 
        this.tabcMenus.Alignment = System.Windows.Forms.TabAlignment.Left;
        this.tabcMenus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.tabcMenus.Controls.Add(this.tpListaMenus);
        this.tabcMenus.Controls.Add(this.tpBitacora);
        this.tabcMenus.Controls.Add(this.tabPage2);
        this.tabcMenus.ImageList = this.imgListaIconos;
        this.tabcMenus.Location = new System.Drawing.Point(0, 63);
        this.tabcMenus.Multiline = true;
        this.tabcMenus.Name = StringResolver.ResolveString(767725821);
        this.tabcMenus.SelectedIndex = 0;
        this.tabcMenus.Size = new System.Drawing.Size(1162, 584);
        this.tabcMenus.TabIndex = 10;
        this.tabcMenus.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabcMenus_Selected);
        // 
        // tpListaMenus
        // 
        this.tpListaMenus.Controls.Add(this.scMenus);
        this.tpListaMenus.ImageIndex = 1;
        this.tpListaMenus.Location = new System.Drawing.Point(23, 4);
        this.tpListaMenus.Name = StringResolver.ResolveString(767725807);
        this.tpListaMenus.Padding = new System.Windows.Forms.Padding(3);
        this.tpListaMenus.Size = new System.Drawing.Size(1135, 576);
        this.tpListaMenus.TabIndex = 0;
        this.tpListaMenus.Text = StringResolver.ResolveString(767728697);
        this.tpListaMenus.UseVisualStyleBackColor = true;
        // 
        // tpBitacora
        // 
        this.tpBitacora.Controls.Add(this.dgvBitacora);
        this.tpBitacora.ImageIndex = 0;
        this.tpBitacora.Location = new System.Drawing.Point(23, 4);
        this.tpBitacora.Name = StringResolver.ResolveString(767725788);
        this.tpBitacora.Padding = new System.Windows.Forms.Padding(3);
        this.tpBitacora.Size = new System.Drawing.Size(1135, 576);
        this.tpBitacora.TabIndex = 1;
        this.tpBitacora.Text = StringResolver.ResolveString(767725773);
        this.tpBitacora.UseVisualStyleBackColor = true;
        // 
        // dgvBitacora
        // 
        this.dgvBitacora.AllowUserToAddRows = false;
        this.dgvBitacora.AllowUserToDeleteRows = false;
        this.dgvBitacora.AllowUserToOrderColumns = true;
        this.dgvBitacora.AutoGenerateColumns = false;
        this.dgvBitacora.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvBitacora.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.fechaDataGridViewTextBoxColumn,
            this.tipoDataGridViewTextBoxColumn,
            this.mesDataGridViewTextBoxColumn,
            this.anioDataGridViewTextBoxColumn,
            this.insertadosDataGridViewTextBoxColumn,
            this.subsanadosDataGridViewTextBoxColumn,
            this.descripcionDataGridViewTextBoxColumn,
            this.rfcDataGridViewTextBoxColumn});
        this.dgvBitacora.DataSource = this.bsLogBitacora;
        this.dgvBitacora.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgvBitacora.Location = new System.Drawing.Point(3, 3);
        this.dgvBitacora.Name = StringResolver.ResolveString(767725762);
        this.dgvBitacora.ReadOnly = true;
        this.dgvBitacora.Size = new System.Drawing.Size(1129, 570);
        this.dgvBitacora.TabIndex = 0;
        // 
        // idDataGridViewTextBoxColumn
        // 
        this.idDataGridViewTextBoxColumn.DataPropertyName = StringResolver.ResolveString(767728662);
        this.idDataGridViewTextBoxColumn.HeaderText = StringResolver.ResolveString(767728662);
        this.idDataGridViewTextBoxColumn.Name = StringResolver.ResolveString(767725870);
        this.idDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // fechaDataGridViewTextBoxColumn
        // 
        this.fechaDataGridViewTextBoxColumn.DataPropertyName = StringResolver.ResolveString(767725835);
        this.fechaDataGridViewTextBoxColumn.HeaderText = StringResolver.ResolveString(767725835);
        this.fechaDataGridViewTextBoxColumn.Name = StringResolver.ResolveString(767725951);
        this.fechaDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // tipoDataGridViewTextBoxColumn
        // 
        this.tipoDataGridViewTextBoxColumn.DataPropertyName = StringResolver.ResolveString(767725914);
        this.tipoDataGridViewTextBoxColumn.HeaderText = StringResolver.ResolveString(767725914);
        this.tipoDataGridViewTextBoxColumn.Name = StringResolver.ResolveString(767725903);
        this.tipoDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // mesDataGridViewTextBoxColumn
        // 
        this.mesDataGridViewTextBoxColumn.DataPropertyName = StringResolver.ResolveString(767725995);
        this.mesDataGridViewTextBoxColumn.HeaderText = StringResolver.ResolveString(767725995);
        this.mesDataGridViewTextBoxColumn.Name = StringResolver.ResolveString(767725981);
        this.mesDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // anioDataGridViewTextBoxColumn
        // 
        this.anioDataGridViewTextBoxColumn.DataPropertyName = StringResolver.ResolveString(767726078);
        this.anioDataGridViewTextBoxColumn.HeaderText = StringResolver.ResolveString(767726078);
        this.anioDataGridViewTextBoxColumn.Name = StringResolver.ResolveString(767726067);
        this.anioDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // insertadosDataGridViewTextBoxColumn
        // 
        this.insertadosDataGridViewTextBoxColumn.DataPropertyName = StringResolver.ResolveString(767726031);
        this.insertadosDataGridViewTextBoxColumn.HeaderText = StringResolver.ResolveString(767726031);
        this.insertadosDataGridViewTextBoxColumn.Name = StringResolver.ResolveString(767726018);
        this.insertadosDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // subsanadosDataGridViewTextBoxColumn
        // 
        this.subsanadosDataGridViewTextBoxColumn.DataPropertyName = StringResolver.ResolveString(767733272);
        this.subsanadosDataGridViewTextBoxColumn.HeaderText = StringResolver.ResolveString(767733272);
        this.subsanadosDataGridViewTextBoxColumn.Name = StringResolver.ResolveString(767733253);
        this.subsanadosDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // descripcionDataGridViewTextBoxColumn
        // 
        this.descripcionDataGridViewTextBoxColumn.DataPropertyName = StringResolver.ResolveString(767733337);
        this.descripcionDataGridViewTextBoxColumn.HeaderText = StringResolver.ResolveString(767733337);
        this.descripcionDataGridViewTextBoxColumn.Name = StringResolver.ResolveString(767733317);
        this.descripcionDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // rfcDataGridViewTextBoxColumn
        // 
        this.rfcDataGridViewTextBoxColumn.DataPropertyName = StringResolver.ResolveString(767727650);
        this.rfcDataGridViewTextBoxColumn.HeaderText = StringResolver.ResolveString(767727650);
        this.rfcDataGridViewTextBoxColumn.Name = StringResolver.ResolveString(767733400);
        this.rfcDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // bsLogBitacora
        // 
        this.bsLogBitacora.DataMember = StringResolver.ResolveString(767725773);
        this.bsLogBitacora.DataSource = this.dataSet;
        // 
        // tabPage2
        // 
        this.tabPage2.Controls.Add(this.uxExplorador);
        this.tabPage2.ImageIndex = 2;
        this.tabPage2.Location = new System.Drawing.Point(23, 4);
        this.tabPage2.Name = StringResolver.ResolveString(767733491);
        this.tabPage2.Size = new System.Drawing.Size(1135, 576);
        this.tabPage2.TabIndex = 2;
        this.tabPage2.Text = StringResolver.ResolveString(767733472);
        this.tabPage2.UseVisualStyleBackColor = true;
        // 
        // uxExplorador
        // 
        this.uxExplorador.Border3DEnabled = false;
        this.uxExplorador.Dock = System.Windows.Forms.DockStyle.Fill;
        this.uxExplorador.DocumentSource = StringResolver.ResolveString(767733459);
        this.uxExplorador.DocumentTitle = string.Empty;
        this.uxExplorador.DownloadActiveX = true;
        this.uxExplorador.DownloadFrames = true;
        this.uxExplorador.DownloadImages = true;
        this.uxExplorador.DownloadJava = true;
        this.uxExplorador.DownloadScripts = true;
        this.uxExplorador.DownloadSounds = true;
        this.uxExplorador.DownloadVideo = true;
        this.uxExplorador.FileDownloadDirectory = StringResolver.ResolveString(767723598);
        this.uxExplorador.Location = new System.Drawing.Point(0, 0);
        this.uxExplorador.LocationUrl = StringResolver.ResolveString(767733539);
        this.uxExplorador.Name = StringResolver.ResolveString(767733517);
        this.uxExplorador.ObjectForScripting = null;
        this.uxExplorador.OffLine = false;
        this.uxExplorador.RegisterAsBrowser = false;
        this.uxExplorador.RegisterAsDropTarget = false;
        this.uxExplorador.RegisterForInternalDragDrop = true;
        this.uxExplorador.ScrollBarsEnabled = true;
        this.uxExplorador.SendSourceOnDocumentCompleteWBEx = false;
        this.uxExplorador.Silent = false;
        this.uxExplorador.Size = new System.Drawing.Size(1135, 576);
        this.uxExplorador.TabIndex = 0;
        this.uxExplorador.Text = StringResolver.ResolveString(767733517);
        this.uxExplorador.TextSize = IfacesEnumsStructsClasses.TextSizeWB.Medium;
        this.uxExplorador.UseInternalDownloadManager = true;
        this.uxExplorador.WBDOCDOWNLOADCTLFLAG = 112;
        this.uxExplorador.WBDOCHOSTUIDBLCLK = IfacesEnumsStructsClasses.DOCHOSTUIDBLCLK.DEFAULT;
        this.uxExplorador.WBDOCHOSTUIFLAG = 262276;
        this.uxExplorador.DocumentComplete += new csExWB.DocumentCompleteEventHandler(this.uxExplorador_DocumentComplete);
        this.uxExplorador.ProgressChange += new csExWB.ProgressChangeEventHandler(this.uxExplorador_ProgressChange);
        this.uxExplorador.FileDownloadExStart += new csExWB.FileDownloadExEventHandler(this.uxExplorador_FileDownloadExStart);
        this.uxExplorador.FileDownloadExEnd += new csExWB.FileDownloadExEndEventHandler(this.uxExplorador_FileDownloadExEnd);
        this.uxExplorador.Click += new System.EventHandler(this.uxExplorador_Click);
        // 
        // notifyIcon1
        // 
        this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
        this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject(StringResolver.ResolveString(767733504))));
        this.notifyIcon1.Text = StringResolver.ResolveString(767733609);
        this.notifyIcon1.Visible = true;
        // 
        // catalogAdapter
        // 
        this.catalogAdapter.SetClearBeforeFill(true);
        // 
        // cfdiRepository
        // 
        this.cfdiRepository.SetClearBeforeFill(true);
        // 
        // activityLogAdapter
        // 
        this.activityLogAdapter.SetClearBeforeFill(true);
        // 
        // bsRenreRa
        // 
        this.bsRenreRa.DataSource = typeof(IxvaRa.renreRa);
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1162, 679);
        this.Controls.Add(this.tabcMenus);
        this.Controls.Add(this.tsTop);
        this.Controls.Add(this.statusStrip1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringResolver.ResolveString(767733595))));
        this.Name = StringResolver.ResolveString(767733578);
        this.Text = StringResolver.ResolveString(767733694);
        this.Load += new System.EventHandler(this.MainForm_Load);
        this.Shown += new System.EventHandler(this.MainForm_Shown);
        ((System.ComponentModel.ISupportInitialize)(this.dgvFacturas)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bsFacturas)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
        this.statusStrip1.ResumeLayout(false);
        this.statusStrip1.PerformLayout();
        this.scPrincipal.Panel1.ResumeLayout(false);
        this.scPrincipal.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.scPrincipal)).EndInit();
        this.scPrincipal.ResumeLayout(false);
        this.tcPreviews.ResumeLayout(false);
        this.tpCFDIUsuario.ResumeLayout(false);
        this.tpCFDI.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.axAcroPDFCFDI)).EndInit();
        this.tpPDFCFDIUsuario.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.axAcroPDFCFDIUsuario)).EndInit();
        this.scMenus.Panel1.ResumeLayout(false);
        this.scMenus.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.scMenus)).EndInit();
        this.scMenus.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.rfcGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bsEmisores)).EndInit();
        this.tsTop.ResumeLayout(false);
        this.tsTop.PerformLayout();
        this.tabcMenus.ResumeLayout(false);
        this.tpListaMenus.ResumeLayout(false);
        this.tpBitacora.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dgvBitacora)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bsLogBitacora)).EndInit();
        this.tabPage2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.bsRenreRa)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private csExWB.cEXWB uxExplorador;

    private System.Windows.Forms.DataGridView dgvFacturas;

    private System.Windows.Forms.StatusStrip statusStrip1;

    private System.Windows.Forms.ToolStripStatusLabel ustLabelEstado;

    private System.Windows.Forms.ToolStripProgressBar tspBarra;

    private System.Windows.Forms.WebBrowser wbCFDIUsuario;

    private System.Windows.Forms.SplitContainer scPrincipal;

    private System.Windows.Forms.TabControl tcPreviews;

    private System.Windows.Forms.TabPage tpCFDIUsuario;

    private System.Windows.Forms.TabPage tpCFDI;

    private System.Windows.Forms.SplitContainer scMenus;

    private System.Windows.Forms.ToolStrip tsTop;

    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

    private System.Windows.Forms.ToolStripLabel toolStripLabel1;

    private System.Windows.Forms.ToolStripComboBox uxComboMeses;

    private System.Windows.Forms.ToolStripLabel toolStripLabel2;

    private System.Windows.Forms.ToolStripComboBox uxComboAño;

    private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;

    private System.Windows.Forms.ToolStripButton tsbiBuscar;

    private System.Windows.Forms.TabControl tabcMenus;

    private System.Windows.Forms.TabPage tpListaMenus;

    private System.Windows.Forms.TabPage tpBitacora;

    private System.Windows.Forms.DataGridView dgvBitacora;

    private System.Windows.Forms.ToolStripDropDownButton tsbRazonSocial;

    private System.Windows.Forms.ToolStripMenuItem agregarToolStripMenuItem;

    private System.Windows.Forms.ToolStripMenuItem editarToolStripMenuItem;

    private System.Windows.Forms.ToolStripMenuItem eliminarToolStripMenuItem;

    private System.Windows.Forms.ToolStripLabel toolStripMesSelector;

    private System.Windows.Forms.ToolStripComboBox uxComboMesSelector;

    private System.Windows.Forms.TabPage tabPage2;

    private System.Windows.Forms.NotifyIcon notifyIcon1;

    private AxAcroPDFLib.AxAcroPDF axAcroPDFCFDI;

    private System.Windows.Forms.TabPage tpPDFCFDIUsuario;

    private AxAcroPDFLib.AxAcroPDF axAcroPDFCFDIUsuario;

    private System.Windows.Forms.BindingSource bsEmisores;

    private System.Windows.Forms.BindingSource bsFacturas;

    private CfdiRepository cfdiRepository;

    private System.Windows.Forms.BindingSource bsLogBitacora;

    private ActivityLogAdapter activityLogAdapter;

    private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;

    private System.Windows.Forms.DataGridViewTextBoxColumn fechaDataGridViewTextBoxColumn;

    private System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;

    private System.Windows.Forms.DataGridViewTextBoxColumn mesDataGridViewTextBoxColumn;

    private System.Windows.Forms.DataGridViewTextBoxColumn anioDataGridViewTextBoxColumn;

    private System.Windows.Forms.DataGridViewTextBoxColumn insertadosDataGridViewTextBoxColumn;

    private System.Windows.Forms.DataGridViewTextBoxColumn subsanadosDataGridViewTextBoxColumn;

    private System.Windows.Forms.DataGridViewTextBoxColumn descripcionDataGridViewTextBoxColumn;

    private System.Windows.Forms.DataGridViewTextBoxColumn rfcDataGridViewTextBoxColumn;

    public IxvaRa.RenreRaDataSet dataSet;

    public EmisoresTableAdapter catalogAdapter;

    private System.Windows.Forms.BindingSource bsRenreRa;

    public System.Windows.Forms.DataGridView rfcGrid;

    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripSplitButton tsbExportar;
    private System.Windows.Forms.ToolStripMenuItem generarPdfsToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem disenarCfdiToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    private System.Windows.Forms.ToolStripMenuItem vistaPreviaToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem disenarListaToolStripMenuItem;
    private System.Windows.Forms.ToolStripStatusLabel tsEtiquetaContador;
    private System.Windows.Forms.ToolStripButton tsbPeriodo;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ImageList imgListaIconos;
    private System.Windows.Forms.DataGridViewTextBoxColumn colId;
    private System.Windows.Forms.DataGridViewTextBoxColumn colAcciones;
    private System.Windows.Forms.DataGridViewTextBoxColumn colUuid;
    private System.Windows.Forms.DataGridViewTextBoxColumn colRfcEmisor;
    private System.Windows.Forms.DataGridViewTextBoxColumn colNombreEmisor;
    private System.Windows.Forms.DataGridViewTextBoxColumn colRfcReceptor;
    private System.Windows.Forms.DataGridViewTextBoxColumn colNombreReceptor;
    private System.Windows.Forms.DataGridViewTextBoxColumn colFechaEmision;
    private System.Windows.Forms.DataGridViewTextBoxColumn colFechaCertificacion;
    private System.Windows.Forms.DataGridViewTextBoxColumn colPac;
    private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
    private System.Windows.Forms.DataGridViewTextBoxColumn colTipoComprobante;
    private System.Windows.Forms.DataGridViewTextBoxColumn colEstatus;
    private System.Windows.Forms.DataGridViewTextBoxColumn colFechaCancelacion;
    private System.Windows.Forms.DataGridViewTextBoxColumn colRfcConsulta;
    private System.Windows.Forms.DataGridViewTextBoxColumn colEmisorId;
    private System.Windows.Forms.DataGridViewTextBoxColumn colEmisorRfc;
    private System.Windows.Forms.DataGridViewTextBoxColumn colEmisorNombre;
    private System.Windows.Forms.DataGridViewTextBoxColumn colEmisorClave;
    private System.Windows.Forms.DataGridViewTextBoxColumn colEmisorLicencia;
    private System.Windows.Forms.ToolStripDropDownButton administrarToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem copiarRutaToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem copiarRutaXmlToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem copiarRutaPdfToolStripMenuItem;
}

#pragma warning restore 1591
