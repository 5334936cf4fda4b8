/*
 * Runs the main window. It loads issuers, invoices and an activity log into one shared dataset,
 * filters the invoice grid by the selected issuer, month, year and view type, and previews the
 * selected invoice's XML and PDFs. A search first validates the issuer's license. It then steers
 * the embedded browser through a web portal from DocumentComplete, page by page, scrapes the
 * result tables into the invoice table, saves that table and queues file downloads. Download start
 * and end events name the files and count progress. The toolbar stays disabled until
 * checkDownloadsCompleted sees the scrape finished and no downloads pending. FastReport templates
 * turn invoice XML into single PDFs or a list report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using csExWB;
using FastReport;
using FastReport.Export.Pdf;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// When true, tabcMenus_Selected sends the user back to the first tab whenever the third
    /// (browser) tab is selected.
    /// </summary>
    private bool bLogin;
    /// <summary>
    /// Public static search bounds. Load sets them to today, 00:00:00 to 23:59:59, and period
    /// searches copy them into the portal's date and time fields.
    /// </summary>
    public static DateTime periodStart;
    public static DateTime periodEnd;
    /// <summary>
    /// Set by buscarMasivoCFDI. When true, the portal-filling steps overwrite the month range with
    /// periodStart and periodEnd.
    /// </summary>
    private bool bExportarXMLANuevoPeriodo;
    /// <summary>
    /// Stays false until the end of Load, so the combo and grid change events raised while Load
    /// sets defaults do not filter early; Load then filters once.
    /// </summary>
    private bool cargaFecha;
    /// <summary>
    /// False while results are scraped; checkDownloadsCompleted finishes a cycle only once this is
    /// true.
    /// </summary>
    private bool busquedaTerminada;
    /// <summary>
    /// Downloads requested but not yet ended: raised per DownloadFile call and lowered in
    /// FileDownloadExEnd. Example: 3 requested and 2 ended leaves 1, so the toolbar stays disabled.
    /// </summary>
    private int cDescargasPendientes;
    /// <summary>
    /// Downloads requested in the current cycle; this count and cDescargasExitosas are cleared only
    /// by checkDownloadsCompleted.
    /// </summary>
    private int cDescargasEnviadas;
    private int cDescargasExitosas;

    /// <summary>
    /// Holds one entry per download named from a header. Each entry is added at download start with
    /// its save path and false, and switched to Enabled when a finished download reports the same
    /// path.
    /// </summary>
    public List<LookupEntry> downloadItems = new List<LookupEntry>();

    public MainForm()
    {
        InitializeComponent();
    }

    private void MainForm_Load(object sender, EventArgs e)
    {
        // Creates the folder named by this resource when it is absent, before any data or file
        // work starts.
        if (!Directory.Exists(StringResolver.ResolveString(767723623)))
        {
            Directory.CreateDirectory(StringResolver.ResolveString(767723623));
        }

        // Fill order is log, invoices, issuers. Filling Emisores binds rows into rfcGrid and can
        // raise its SelectionChanged, which is still ignored because cargaFecha is false.
        this.activityLogAdapter.FillTable(this.dataSet.Bitacora);
        this.cfdiRepository.FillTable(this.dataSet.sat_cfdi);
        this.catalogAdapter.FillTable(this.dataSet.Emisores);

        // Defaults are a fixed year text, the current month and the first view type. SelectedIndex
        // is the month minus one, so the fifth month is index 4.
        uxComboAño.Text = StringResolver.ResolveString(767723605);
        uxComboMeses.SelectedIndex = DateTime.Now.Month - 1;
        uxComboMesSelector.SelectedIndex = 0;
        // Selects the first issuer and makes its column 1 (colEmisorRfc) current, so the filter
        // and a search have an issuer from the start.
        if (rfcGrid.Rows.Count > 0)
        {
            rfcGrid.Rows[0].Selected = true;
            rfcGrid.CurrentCell = rfcGrid.Rows[0].Cells[1];
        }

        // Re-applies the download settings so downloads go through the control's own manager into
        // this directory, which FileDownloadExStart prefixes to file names.
        uxExplorador.UseInternalDownloadManager = true;
        uxExplorador.FileDownloadDirectory = StringResolver.ResolveString(767723598);

        // Filtering is enabled only now, after every default is set, so the single call below
        // builds its filter from the complete selection.
        cargaFecha = true;
        periodStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
        periodEnd = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
        filtrarFacturas();
    }

    private void MainForm_Shown(object sender, EventArgs e)
    {
        // Selecting the third tab and then the first shows the browser page once at startup and
        // leaves the list page selected.
        tabcMenus.SelectedIndex = 2;
        tabcMenus.SelectedIndex = 0;
    }

    private void tabcMenus_Selected(object sender, TabControlEventArgs e)
    {
        if (bLogin && tabcMenus.SelectedIndex == 2)
        {
            tabcMenus.SelectedIndex = 0;
        }
    }

    private void dgvFacturas_SelectionChanged(object sender, EventArgs e)
    {
        mostrarFacturaSeleccionada();
    }

    /// <summary>
    /// Busca las facturas por el periodo seleccionado
    /// </summary>
    /// <param name="bFacturasPeriodo"></param>
    private void buscarMasivoCFDI(bool bFacturasPeriodo)
    {
        // Remembers whether this search uses the custom period; the browser steps read this flag
        // later, after navigation completes.
        bExportarXMLANuevoPeriodo = bFacturasPeriodo;
        // The toolbar is disabled for the whole search. Each early exit below re-enables it; a
        // started search is re-enabled by a page message in DocumentComplete or by
        // checkDownloadsCompleted.
        tsTop.Enabled = false;
        if (rfcGrid.Rows.Count == 0)
        {
            MessageBox.Show(StringResolver.ResolveString(767723711));
            tsTop.Enabled = true;
            return;
        }
        LicenseValidator validador = new LicenseValidator(StringResolver.ResolveString(767723660));
        string año = uxComboAño.Text;
        // A period search validates against the period's start year instead of the year combo
        // text.
        if (bFacturasPeriodo)
        {
            año = periodStart.Year.ToString();
        }
        string mensaje = string.Empty;
        // Validation uses the selected issuer's column 1 (colEmisorRfc) and column 4
        // (colEmisorLicencia), and mensaje receives the reason on failure. Cell indices follow the
        // column order added in InitializeComponent, which user column reordering does not change.
        if (validador.IsValid(rfcGrid.SelectedRows[0].Cells[1].Value.ToString(), año, rfcGrid.SelectedRows[0].Cells[4].Value.ToString(), ref mensaje))
        {
            // Navigating starts the portal sequence; every further step runs in
            // uxExplorador_DocumentComplete as each page loads.
            uxExplorador.Navigate(StringResolver.ResolveString(767723650));
            return;
        }
        MessageBox.Show(mensaje, StringResolver.ResolveString(767723809));
        tsTop.Enabled = true;
    }

    private void tsbiBuscar_Click(object sender, EventArgs e)
    {
        buscarMasivoCFDI(false);
    }

    private void agregarToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Hands the issuer binding source to the edit form through the shared Program.DataStore.ds
        // slot before the dialog opens; the form's constructor gets false here and true for
        // editing.
        Program.DataStore.ds = bsEmisores;
        EditRecordForm frmEmisor = new EditRecordForm(false);
        frmEmisor.ShowDialog();
    }

    private void editarToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Same hand-off as adding, with true passed to the form.
        Program.DataStore.ds = bsEmisores;
        EditRecordForm frmEmisor = new EditRecordForm(true);
        frmEmisor.ShowDialog();
    }

    /// <summary>
    /// Muestra el XML y los PDF de la factura seleccionada
    /// </summary>
    private void mostrarFacturaSeleccionada()
    {
        // File paths wrap the selected row's column 2 (colUuid) in a folder prefix and an
        // extension suffix. The XML and the first PDF share a prefix; the other PDF uses a
        // different one.
        if (dgvFacturas.SelectedRows.Count > 0)
        {
            string rutaXml = string.Concat(StringResolver.ResolveString(767723785), dgvFacturas.SelectedRows[0].Cells[2].Value, StringResolver.ResolveString(767723902));
            if (File.Exists(rutaXml))
            {
                // Each viewer is shown only when its file exists and hidden otherwise, so an
                // earlier invoice's content is not left on screen.
                wbCFDIUsuario.Show();
                wbCFDIUsuario.Navigate(rutaXml);
            }
            else
            {
                wbCFDIUsuario.Hide();
            }

            string rutaPdf = string.Concat(StringResolver.ResolveString(767723785), dgvFacturas.SelectedRows[0].Cells[2].Value, StringResolver.ResolveString(767723891));
            if (!File.Exists(rutaPdf) && File.Exists(rutaXml))
            {
                // A missing PDF is generated only when the XML exists.
                generarPdfCfdi(dgvFacturas.SelectedRows[0].Cells[2].Value.ToString(), false, true, false);
            }
            // The file is checked again after generation, so a PDF just exported by generarPdfCfdi
            // loads at once.
            if (File.Exists(rutaPdf))
            {
                axAcroPDFCFDI.Show();
                axAcroPDFCFDI.LoadFile(rutaPdf);
            }
            else
            {
                axAcroPDFCFDI.Hide();
            }

            string rutaPdfSat = string.Concat(StringResolver.ResolveString(767723876), dgvFacturas.SelectedRows[0].Cells[2].Value, StringResolver.ResolveString(767723891));
            if (File.Exists(rutaPdfSat))
            {
                axAcroPDFCFDIUsuario.Show();
                axAcroPDFCFDIUsuario.LoadFile(rutaPdfSat);
            }
            else
            {
                axAcroPDFCFDIUsuario.Hide();
            }
        }
        // Focus returns to the invoice grid after the viewers load, and also when nothing is
        // selected.
        dgvFacturas.Select();
        dgvFacturas.Focus();
    }

    private string RfcRazonSocialSeleccionada()
    {
        // Reading a null cell value throws, and any such failure is swallowed here. It returns an
        // empty string, as it does when no issuer is selected.
        try
        {
            if (rfcGrid.SelectedRows.Count > 0)
            {
                return rfcGrid.SelectedRows[0].Cells[1].Value.ToString();
            }
        }
        catch (Exception)
        {
        }
        return string.Empty;
    }

    private string CurrentTipoVista()
    {
        // Returns the text of the view combo's first item for index 0, and the second item's text
        // for any other index, including -1.
        if (uxComboMesSelector.SelectedIndex != 0)
        {
            return StringResolver.ResolveString(767723859);
        }
        return StringResolver.ResolveString(767723840);
    }

    private string ComboBoxSelectorMes()
    {
        // Month index 0..11 becomes month number 1..12 before it is formatted with a resource
        // format string; index 4 gives 5.
        return (uxComboMeses.SelectedIndex + 1).ToString(StringResolver.ResolveString(767723952));
    }

    private string ComboBoxSelectorAno()
    {
        return uxComboAño.Text;
    }

    /// <summary>
    /// Changing the issuer, month, year or view type refilters; all four handlers do nothing until
    /// cargaFecha is set.
    /// </summary>
    private void rfcGrid_SelectionChanged(object sender, EventArgs e)
    {
        filtrarFacturas();
    }

    private void uxComboMeses_SelectedIndexChanged(object sender, EventArgs e)
    {
        filtrarFacturas();
    }

    private void uxComboAño_SelectedIndexChanged(object sender, EventArgs e)
    {
        filtrarFacturas();
    }

    private void uxComboMesSelector_SelectedIndexChanged(object sender, EventArgs e)
    {
        filtrarFacturas();
    }

    /// <summary>
    /// Filtra las facturas del RFC, mes y año seleccionados
    /// </summary>
    private void filtrarFacturas()
    {
        if (cargaFecha)
        {
            // The view type picks the field the RFC is matched on. The first view uses the field
            // bound to colRfcReceptor and the other the one bound to colRfcEmisor, which share
            // these resource ids as DataPropertyName.
            string campoRfc = CurrentTipoVista() == StringResolver.ResolveString(767723840) ? StringResolver.ResolveString(767723931) : StringResolver.ResolveString(767723947);
            // Format arguments in order are year text, formatted month, selected RFC and field
            // name. The filter text is also shown in the status bar.
            bsFacturas.Filter = string.Format(StringResolver.ResolveString(767723909), ComboBoxSelectorAno(), ComboBoxSelectorMes(), RfcRazonSocialSeleccionada(), campoRfc);
            ustLabelEstado.Text = bsFacturas.Filter;
            // After refiltering, the first matching invoice is selected and shown. With no matches
            // the previews keep their last state.
            if (dgvFacturas.Rows.Count > 0)
            {
                dgvFacturas.Rows[0].Selected = true;
                mostrarFacturaSeleccionada();
            }
        }
    }

    #region WebBrowser

    /// <summary>
    /// Looks up an element of the active document by id through the all collection, taking item 0.
    /// The typed helpers below only cast the result, so an element of another type throws
    /// InvalidCastException.
    /// </summary>
    private mshtml.IHTMLElement getElemento(string id)
    {
        return ((mshtml.HTMLDocument)uxExplorador.GetActiveDocument()).all.item(id, 0);
    }

    private mshtml.HTMLInputButtonElement getBoton(string id)
    {
        return (mshtml.HTMLInputButtonElement)getElemento(id);
    }

    private mshtml.HTMLSelectElement getSelect(string id)
    {
        return (mshtml.HTMLSelectElement)getElemento(id);
    }

    private mshtml.HTMLDivElement getDiv(string id)
    {
        return (mshtml.HTMLDivElement)getElemento(id);
    }

    /// <summary>
    /// Runs after every page load and picks the next step from what the page contains. The checks
    /// are ordered so an on-page message stops the sequence before anything else is clicked.
    /// </summary>
    private void uxExplorador_DocumentComplete(object sender, DocumentCompleteEventArgs e)
    {
        mshtml.HTMLDocument activeDocument = (mshtml.HTMLDocument)uxExplorador.GetActiveDocument();
        mshtml.HTMLInputElement inputRfc = (mshtml.HTMLInputElement)activeDocument.getElementById(StringResolver.ResolveString(767723980));
        mshtml.HTMLInputElement inputClave = (mshtml.HTMLInputElement)activeDocument.getElementById(StringResolver.ResolveString(767723065));
        mshtml.HTMLInputButtonElement btnInicio = getBoton(StringResolver.ResolveString(767723045));
        mshtml.HTMLInputButtonElement btnConsulta = getBoton(StringResolver.ResolveString(767723125));

        mshtml.IHTMLElement divmensaje = activeDocument.getElementById(StringResolver.ResolveString(767723095));
        // A non-blank message div is shown to the user and ends the search, re-enabling the
        // toolbar because no download cycle follows.
        if (divmensaje != null && divmensaje.innerText != null && divmensaje.innerText.Trim().Length > 0)
        {
            MessageBox.Show(divmensaje.innerText);
            tsTop.Enabled = true;
            return;
        }

        // View index 0 follows one page flow and any other index another. In each flow, a page
        // with the query button is filled and searched, while a page with only the start button
        // gets one more step to move on.
        if (uxComboMesSelector.SelectedIndex == 0)
        {
            if (btnConsulta != null)
            {
                ustLabelEstado.Text = StringResolver.ResolveString(767723076);
                // In this flow the query click is followed by enviarBusquedaRecibidos, which waits
                // for the year and month selects and then scrapes.
                btnConsulta.click();
                enviarBusquedaRecibidos();
                return;
            }
            if (btnInicio != null)
            {
                ustLabelEstado.Text = StringResolver.ResolveString(767723171);
                btnInicio.click();
                mshtml.HTMLInputButtonElement btnBuscar = (mshtml.HTMLInputButtonElement)activeDocument.all.item(StringResolver.ResolveString(767723146), 0);
                btnBuscar.click();
                return;
            }
        }
        else
        {
            if (btnConsulta != null)
            {
                btnConsulta.click();
                // Busy-waits with Application.DoEvents until the watched input is no longer
                // disabled. Other events, including further DocumentComplete calls, can run inside
                // this loop.
                bool deshabilitado = true;
                ustLabelEstado.Text = StringResolver.ResolveString(767723238);
                do
                {
                    Application.DoEvents();
                    deshabilitado = ((mshtml.HTMLInputElement)getElemento(StringResolver.ResolveString(767723211))).disabled;
                } while (deshabilitado);

                ustLabelEstado.Text = StringResolver.ResolveString(767723296);
                // The three time selects get fixed defaults before the dates are filled.
                getSelect(StringResolver.ResolveString(767723274)).value = StringResolver.ResolveString(767723355);
                getSelect(StringResolver.ResolveString(767723346)).value = StringResolver.ResolveString(767723421);
                getSelect(StringResolver.ResolveString(767723412)).value = StringResolver.ResolveString(767723421);

                // The default range is the whole selected month: its first day up to the day
                // before the next month's first day. Month index 1 in a non-leap year gives day 1
                // to day 28.
                DateTime inicioMes = new DateTime(int.Parse(uxComboAño.Text), uxComboMeses.SelectedIndex + 1, 1);
                ((mshtml.HTMLInputElement)getElemento(StringResolver.ResolveString(767723494))).value = inicioMes.ToString(StringResolver.ResolveString(767722537));
                mshtml.HTMLInputElement inputFechaFinal = (mshtml.HTMLInputElement)getElemento(StringResolver.ResolveString(767722520));
                DateTime finMes = inicioMes.AddMonths(1).AddDays(-1d);
                inputFechaFinal.value = finMes.ToString(StringResolver.ResolveString(767722537));

                // A period search replaces both dates. The three time selects set above take
                // periodEnd's time and three others take periodStart's; with Load's defaults that
                // is 0:0:0 to 23:59:59 of one day.
                if (bExportarXMLANuevoPeriodo)
                {
                    ((mshtml.HTMLInputElement)getElemento(StringResolver.ResolveString(767723494))).value = periodStart.ToString(StringResolver.ResolveString(767722537));
                    ((mshtml.HTMLInputElement)getElemento(StringResolver.ResolveString(767722520))).value = periodEnd.ToString(StringResolver.ResolveString(767722537));
                    getSelect(StringResolver.ResolveString(767723274)).value = periodEnd.Hour.ToString();
                    getSelect(StringResolver.ResolveString(767723346)).value = periodEnd.Minute.ToString();
                    getSelect(StringResolver.ResolveString(767723412)).value = periodEnd.Second.ToString();
                    getSelect(StringResolver.ResolveString(767722593)).value = periodStart.Hour.ToString();
                    getSelect(StringResolver.ResolveString(767722672)).value = periodStart.Minute.ToString();
                    getSelect(StringResolver.ResolveString(767722749)).value = periodStart.Second.ToString();
                }
                // Submits the search, then scrapes synchronously inside this same handler.
                getBoton(StringResolver.ResolveString(767723146)).click();
                enviarDatosBusqueda();
                return;
            }
            if (btnInicio != null)
            {
                ustLabelEstado.Text = StringResolver.ResolveString(767722697);
                // Here the start button's value is changed rather than clicked, and then the
                // search button is clicked.
                btnInicio.value = StringResolver.ResolveString(767722801);
                mshtml.HTMLInputButtonElement btnBuscar = (mshtml.HTMLInputButtonElement)activeDocument.all.item(StringResolver.ResolveString(767723146), 0);
                btnBuscar.click();
                return;
            }
        }

        // A page at one specific address is followed by navigation to another address. That
        // address is also the base later prefixed to download links.
        if (e.url == StringResolver.ResolveString(767722773))
        {
            ustLabelEstado.Text = StringResolver.ResolveString(767722858);
            uxExplorador.Navigate(StringResolver.ResolveString(767722832));
            return;
        }

        // A page with both login inputs is filled from the selected issuer's column 1
        // (colEmisorRfc) and column 3 (colEmisorClave) and submitted. The next page load re-enters
        // this handler.
        if (inputRfc != null && inputClave != null)
        {
            ustLabelEstado.Text = StringResolver.ResolveString(767722904);
            inputRfc.value = rfcGrid.SelectedRows[0].Cells[1].Value.ToString();
            inputClave.value = rfcGrid.SelectedRows[0].Cells[3].Value.ToString();
            mshtml.HTMLInputButtonElement btnEntrar = (mshtml.HTMLInputButtonElement)activeDocument.all.item(StringResolver.ResolveString(767722880), 0);
            btnEntrar.click();
        }
    }
    #endregion

    /// <summary>
    /// Llena la búsqueda de facturas recibidas por año y mes
    /// </summary>
    private void enviarBusquedaRecibidos()
    {
        ustLabelEstado.Text = StringResolver.ResolveString(767722999);
        mshtml.HTMLSelectElement selAño;
        mshtml.HTMLSelectElement selMes;
        // Re-reads both selects on each pass and pumps messages until neither is disabled.
        do
        {
            selAño = getSelect(StringResolver.ResolveString(767722971));
            selMes = getSelect(StringResolver.ResolveString(767722034));
            Application.DoEvents();
        } while (selAño.disabled || selMes.disabled);

        // Year takes the combo text; month takes the index plus one, unformatted, so index 0 gives
        // 1.
        selAño.value = uxComboAño.Text;
        selMes.value = (uxComboMeses.SelectedIndex + 1).ToString();

        // A period search overwrites year, month and day with formatted parts of periodStart, and
        // sets the start and end time selects from periodStart and periodEnd.
        if (bExportarXMLANuevoPeriodo)
        {
            mshtml.HTMLSelectElement selDia = getSelect(StringResolver.ResolveString(767721994));
            selAño.value = periodStart.ToString(StringResolver.ResolveString(767722082));
            selMes.value = periodStart.ToString(StringResolver.ResolveString(767722071));
            selDia.value = periodStart.ToString(StringResolver.ResolveString(767722062));
            mshtml.HTMLSelectElement selHoraInicial = getSelect(StringResolver.ResolveString(767722049));
            mshtml.HTMLSelectElement selMinutoInicial = getSelect(StringResolver.ResolveString(767722136));
            mshtml.HTMLSelectElement selSegundoInicial = getSelect(StringResolver.ResolveString(767722221));
            mshtml.HTMLSelectElement selHoraFinal = getSelect(StringResolver.ResolveString(767722177));
            mshtml.HTMLSelectElement selMinutoFinal = getSelect(StringResolver.ResolveString(767722261));
            mshtml.HTMLSelectElement selSegundoFinal = getSelect(StringResolver.ResolveString(767722347));
            selHoraInicial.value = periodStart.Hour.ToString();
            selMinutoInicial.value = periodStart.Minute.ToString();
            selSegundoInicial.value = periodStart.Second.ToString();
            selHoraFinal.value = periodEnd.Hour.ToString();
            selMinutoFinal.value = periodEnd.Minute.ToString();
            selSegundoFinal.value = periodEnd.Second.ToString();
        }
        ustLabelEstado.Text = StringResolver.ResolveString(767722424);
        // Submits and scrapes in the same call, as the other flow does.
        getBoton(StringResolver.ResolveString(767722396)).click();
        enviarDatosBusqueda();
    }

    /// <summary>
    /// Lee los resultados de la búsqueda, los guarda y descarga los archivos pendientes
    /// </summary>
    private void enviarDatosBusqueda()
    {
        // Marks the cycle unfinished and zeroes the pending count before scraping, so downloads
        // ending meanwhile cannot complete the cycle early.
        busquedaTerminada = false;
        cDescargasPendientes = 0;
        bool hayResultados = false;
        mshtml.HTMLDivElement divResultados = null;
        // Polls the page. When the watched div's display style no longer equals the given value,
        // the search ended without results; when the results div exists and is enabled, the
        // results are read.
        while (true)
        {
            Application.DoEvents();
            if (!getDiv(StringResolver.ResolveString(767722488)).style.display.Equals(StringResolver.ResolveString(767722448)))
            {
                break;
            }
            divResultados = getDiv(StringResolver.ResolveString(767722437));
            if (divResultados != null && !divResultados.disabled)
            {
                hayResultados = true;
                break;
            }
        }

        int noInsertados = 0;
        int noSubsanados = 0;
        if (hayResultados)
        {
            mshtml.HTMLDocument activeDocument = (mshtml.HTMLDocument)uxExplorador.GetActiveDocument();
            // Every element whose id contains a marker is scanned: its first child is taken as a
            // table, and each row becomes a list of cell texts.
            foreach (mshtml.IHTMLElement iHtml in activeDocument.all)
            {
                if (iHtml != null && iHtml.id != null && iHtml.id.Contains(StringResolver.ResolveString(767721525)))
                {
                    mshtml.HTMLTable tabla = ((dynamic)iHtml.all)[0];
                    foreach (mshtml.HTMLTableRow row in tabla.rows)
                    {
                        List<string> datos = new List<string>();
                        int noColumna = 0;
                        foreach (mshtml.HTMLTableCell cell in row.cells)
                        {
                            // The first cell holds images. One attribute of each image is trimmed,
                            // followed by a separator and concatenated into this column's text,
                            // which later supplies the action links.
                            if (noColumna == 0)
                            {
                                string cellText = string.Empty;
                                foreach (mshtml.HTMLImg img in cell.getElementsByTagName(StringResolver.ResolveString(767721514)))
                                {
                                    foreach (mshtml.IHTMLDOMAttribute at in img.attributes)
                                    {
                                        if (at.nodeName == StringResolver.ResolveString(767721500))
                                        {
                                            cellText += ((string)at.nodeValue).Trim() + StringResolver.ResolveString(767721490);
                                        }
                                    }
                                }
                                datos.Add(cellText);
                            }
                            else
                            {
                                datos.Add(cell.outerText);
                            }
                            noColumna++;
                        }
                        // A row with fewer than 13 cells gets one empty value appended, so index
                        // 12 exists for a 12-cell row.
                        if (datos.Count < 13)
                        {
                            datos.Add(string.Empty);
                        }
                        // Matching is made case-insensitive, and rows are found by the trimmed
                        // datos[1] through a Select filter built from two resource fragments.
                        dataSet.sat_cfdi.CaseSensitive = false;
                        DataRow[] drCfdi = dataSet.sat_cfdi.Select(StringResolver.ResolveString(767721482) + datos[1].Trim() + StringResolver.ResolveString(767721595));
                        if (drCfdi.Length > 0)
                        {
                            // A found row is updated only when its column 12 differs from
                            // datos[11]; columns 12 and 13 are then replaced and it counts as
                            // corrected. An unmatched row is inserted with the 13 values plus the
                            // selected RFC. Example: 3 new rows and 1 changed row show 3 and 1.
                            if (drCfdi[0][12].ToString() != datos[11])
                            {
                                drCfdi[0][12] = datos[11];
                                drCfdi[0][13] = datos[12];
                                noSubsanados++;
                            }
                        }
                        else
                        {
                            dataSet.sat_cfdi.Addsat_cfdiRow(datos[0], datos[1], datos[2], datos[3], datos[4], datos[5], datos[6], datos[7], datos[8], datos[9], datos[10], datos[11], datos[12], RfcRazonSocialSeleccionada());
                            noInsertados++;
                        }
                        tsEtiquetaContador.Text = string.Format(StringResolver.ResolveString(767721587), noInsertados, noSubsanados);
                        Application.DoEvents();
                    }
                }
            }

            // All inserts and updates are written back through the repository before any download
            // is queued.
            this.cfdiRepository.UpdateDataSet(dataSet);
            ustLabelEstado.Text = StringResolver.ResolveString(767721660);
            // Walks every invoice row, not only the filtered ones. It keeps rows whose issuer or
            // receiver RFC equals the selected RFC after trimming and upper-casing.
            foreach (IxvaRa.RenreRaDataSet.sat_cfdiRow fila in dataSet.sat_cfdi.Rows)
            {
                string rfcEmisor = fila.rfcEmisor.Trim().ToUpper();
                string rfcReceptor = fila.rfcReceptor.Trim().ToUpper();
                string rfcSeleccionado = rfcGrid.SelectedRows[0].Cells[1].Value.ToString().Trim().ToUpper();
                if (rfcSeleccionado == rfcEmisor || rfcSeleccionado == rfcReceptor)
                {
                    // The action text is split on '|'. One kind of link is downloaded when its
                    // file at the XML path is missing, the other when its file under the second
                    // PDF prefix is missing. Each URL is the base address plus the link, with two
                    // marker strings removed.
                    string[] acciones = fila.acciones.Split('|');
                    foreach (string accion in acciones)
                    {
                        if (accion.Contains(StringResolver.ResolveString(767721633)))
                        {
                            string rutaXml = StringResolver.ResolveString(767723785) + fila.UUID.Trim() + StringResolver.ResolveString(767723902);
                            if (!File.Exists(rutaXml))
                            {
                                string urlXml = StringResolver.ResolveString(767722832) + accion.Replace(StringResolver.ResolveString(767721618), string.Empty).Replace(StringResolver.ResolveString(767721716), string.Empty);
                                // Both counters rise before DownloadFile, so FileDownloadExEnd can
                                // balance cDescargasPendientes.
                                cDescargasEnviadas++;
                                cDescargasPendientes++;
                                Application.DoEvents();
                                uxExplorador.DownloadFile(urlXml);
                            }
                        }
                        else if (accion.Contains(StringResolver.ResolveString(767721695)) && !File.Exists(StringResolver.ResolveString(767723876) + fila.UUID.Trim() + StringResolver.ResolveString(767723891)))
                        {
                            string urlPdf = StringResolver.ResolveString(767722832) + accion.Replace(StringResolver.ResolveString(767721668), string.Empty).Replace(StringResolver.ResolveString(767721777), string.Empty);
                            cDescargasEnviadas++;
                            cDescargasPendientes++;
                            uxExplorador.DownloadFile(urlPdf);
                            Application.DoEvents();
                        }
                    }
                }
            }

            // Writes one log row per search with the time, view, month and year texts, both
            // counts, an empty description and the RFC, and saves it at once. A balloon tip shows
            // the counts for 3000 ms.
            dataSet.Bitacora.AddBitacoraRow(DateTime.Now, uxComboMesSelector.Text, uxComboMeses.Text, uxComboAño.Text, noInsertados, noSubsanados, string.Empty, RfcRazonSocialSeleccionada());
            this.activityLogAdapter.UpdateTable(dataSet.Bitacora);
            notifyIcon1.BalloonTipTitle = StringResolver.ResolveString(767721763);
            notifyIcon1.BalloonTipText = string.Format(StringResolver.ResolveString(767721741), noInsertados, noSubsanados);
            notifyIcon1.ShowBalloonTip(3000);
        }
        else
        {
            // With no results only the balloon tip is shown and nothing is saved.
            notifyIcon1.BalloonTipTitle = StringResolver.ResolveString(767721763);
            notifyIcon1.BalloonTipText = string.Format(StringResolver.ResolveString(767721908));
            notifyIcon1.ShowBalloonTip(3000);
        }
        // Only now may the cycle finish. If no downloads were queued, or all have already ended,
        // the cycle closes here; otherwise the last FileDownloadExEnd closes it.
        busquedaTerminada = true;
        checkDownloadsCompleted();
        ustLabelEstado.Text = StringResolver.ResolveString(767721873);
    }

    #region uxExplorador_FileDownloadEx

    private void uxExplorador_FileDownloadExStart(object sender, FileDownloadExEventArgs e)
    {
        // Extra headers are split on CR and LF so each header line can be checked on its own;
        // empty entries appear between CR and LF.
        string[] encabezados = e.m_ExtraHeaders.Split('\r', '\n');
        // Links of one kind get their save path from a format string. It is filled with the third
        // value of the first invoice row matching the URL's tail from character 50 on.
        if (e.m_URL.Contains(StringResolver.ResolveString(767721977)))
        {
            DataRow[] rowsCFDI = dataSet.sat_cfdi.Select(string.Format(StringResolver.ResolveString(767721949), e.m_URL.Substring(50)));
            e.m_PathToSave = string.Format(StringResolver.ResolveString(767721921), rowsCFDI[0].ItemArray[2]);
        }
        else
        {
            // Other downloads are named from the header line containing a marker. The text after
            // it is cut to its last segment, placed under FileDownloadDirectory and recorded in
            // downloadItems.
            foreach (string st in encabezados)
            {
                if (st.Contains(StringResolver.ResolveString(767729189)))
                {
                    e.m_PathToSave = uxExplorador.FileDownloadDirectory + nombreArchivoDescarga(st.Substring(st.IndexOf(StringResolver.ResolveString(767729178)) + 9).Trim());
                    downloadItems.Add(new LookupEntry(StringResolver.ResolveString(767729162), e.m_PathToSave, false));
                    Application.DoEvents();
                }
            }
        }
        ustLabelEstado.Text = StringResolver.ResolveString(767729275) + e.m_PathToSave;
        // The counter shows successful, sent and pending downloads, in that order.
        tsEtiquetaContador.Text = string.Format(StringResolver.ResolveString(767729255), cDescargasExitosas, cDescargasEnviadas, cDescargasPendientes);
        Application.DoEvents();
    }

    /// <summary>
    /// Keeps only what follows the last '/', '\\' or ':', so "a/b\\c.xml" gives "c.xml" and
    /// "C:x.pdf" gives "x.pdf". A name made only of dots and spaces, such as "..", becomes an empty
    /// string.
    /// </summary>
    private static string nombreArchivoDescarga(string nombre)
    {
        int indice = nombre.LastIndexOfAny(new char[] { '/', '\\', ':' });
        string archivo = indice >= 0 ? nombre.Substring(indice + 1) : nombre;
        if (archivo.Trim('.', ' ').Length == 0)
        {
            return string.Empty;
        }
        return archivo;
    }

    private void uxExplorador_FileDownloadExEnd(object sender, FileDownloadExEndEventArgs e)
    {
        ustLabelEstado.Text = StringResolver.ResolveString(767729328) + e.m_SavedFileNamePath;
        // Marks the first downloadItems entry whose value equals the saved path. Downloads named
        // by the format string are not in the list and match nothing.
        foreach (LookupEntry d in downloadItems)
        {
            if (d.GetValue() == e.m_SavedFileNamePath)
            {
                d.Enabled = true;
                Application.DoEvents();
                break;
            }
        }
        // Each ended download counts as successful and leaves the pending count, and may then
        // close the cycle.
        cDescargasExitosas++;
        cDescargasPendientes--;
        tsEtiquetaContador.Text = string.Format(StringResolver.ResolveString(767729255), cDescargasExitosas, cDescargasEnviadas, cDescargasPendientes);
        Application.DoEvents();
        checkDownloadsCompleted();
    }

    #endregion uxExplorador_FileDownloadEx

    #region checkDownloadsCompleted

    private void checkDownloadsCompleted()
    {
        // Finishes only when scraping is done and nothing is pending. It then resets the three
        // counters, navigates to a final address and re-enables the toolbar. It is called after
        // the scrape and after each download end, so whichever comes last closes the cycle.
        if (cDescargasPendientes == 0 && busquedaTerminada)
        {
            cDescargasEnviadas = 0;
            cDescargasExitosas = 0;
            cDescargasPendientes = 0;
            ustLabelEstado.Text = StringResolver.ResolveString(767729306);
            Application.DoEvents();
            uxExplorador.Navigate(StringResolver.ResolveString(767729283));
            tsTop.Enabled = true;
            ustLabelEstado.Text = StringResolver.ResolveString(767721873);
        }
    }

    #endregion

    private void uxExplorador_ProgressChange(object sender, ProgressChangeEventArgs e)
    {
        // Maximum rises to progress when progress exceeds progressmax, and Value is held at zero
        // or above. Progress 150 of 100 gives Maximum 150 and Value 150; progress -1 of 0 gives
        // Value 0.
        tspBarra.Minimum = 0;
        tspBarra.Maximum = Math.Max(e.progressmax, e.progress);
        tspBarra.Value = Math.Max(0, e.progress);
    }

    private void tsbRazonSocial_Click(object sender, EventArgs e)
    {
    }

    private void eliminarToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Asks yes or no with the current issuer's columns 1 and 2, then removes the row through
        // bsEmisores and saves Emisores at once. The item is disabled when no row is current.
        DataGridViewRow r = rfcGrid.CurrentRow;
        if (MessageBox.Show(
         string.Format(StringResolver.ResolveString(767729350), r.Cells[1].Value, r.Cells[2].Value),
         StringResolver.ResolveString(767729433),
         MessageBoxButtons.YesNo,
         MessageBoxIcon.Question,
         MessageBoxDefaultButton.Button1)
         == DialogResult.Yes)
        {
            bsEmisores.Remove(r.DataBoundItem);
            catalogAdapter.UpdateTable(dataSet.Emisores);
        }
    }

    private void tsbRazonSocial_DropDownOpening(object sender, EventArgs e)
    {
        // Edit and delete are re-evaluated each time the menu opens, enabled only when an issuer
        // row is current.
        eliminarToolStripMenuItem.Enabled = (rfcGrid.CurrentRow != null);
        editarToolStripMenuItem.Enabled = (rfcGrid.CurrentRow != null);
    }

    /// <summary>
    /// Genera o diseña el PDF de un CFDI
    /// </summary>
    private void generarPdfCfdi(string uuid, bool disenar, bool exportar, bool reservado)
    {
        // Both paths come from format strings around the UUID. When exporting, an existing PDF
        // makes this return, so repeated calls don't rebuild it; design-only calls skip that
        // check.
        string rutaXml = string.Format(StringResolver.ResolveString(767729416), uuid);
        string rutaPdf = string.Format(StringResolver.ResolveString(767729526), uuid);
        if (File.Exists(rutaPdf) && exportar)
        {
            return;
        }
        ustLabelEstado.Text = StringResolver.ResolveString(767729500) + rutaPdf;
        try
        {
            // XmlResolver is null so loading resolves no external resources. The document's text
            // is then deserialized into Comprobante.
            XmlSerializer serializer = new XmlSerializer(typeof(Comprobante));
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(rutaXml);
            XmlReader reader = XmlReader.Create(new StringReader(doc.OuterXml));
            Comprobante comprobante = (Comprobante)serializer.Deserialize(reader);
            reader.Close();

            // The template gets a one-item list under a data source name. The designer opens first
            // when requested; exporting then prepares the report and writes rutaPdf.
            Report reporte = new Report();
            List<Comprobante> lista = new List<Comprobante>();
            lista.Add(comprobante);
            reporte.Load(StringResolver.ResolveString(767729592));
            reporte.RegisterData(lista, StringResolver.ResolveString(767729486));
            if (disenar)
            {
                reporte.Design();
            }
            if (exportar)
            {
                reporte.Prepare();
                PDFExport pdf = new PDFExport();
                reporte.Export(pdf, rutaPdf);
            }
        }
        catch (Exception ex)
        {
            // Any failure, such as a missing XML or template, appears only in the status label
            // with the PDF path; callers get no signal.
            ustLabelEstado.Text = string.Format(StringResolver.ResolveString(767729578) + ex.Message, rutaPdf);
        }
    }

    private void disenarCfdiToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Opens the designer for the current row's UUID without exporting.
        if (dgvFacturas.CurrentRow != null)
        {
            string uuid = dgvFacturas.CurrentRow.Cells[2].Value.ToString();
            generarPdfCfdi(uuid, true, false, false);
        }
    }

    /// <summary>
    /// Arma el reporte con la lista de facturas mostradas
    /// </summary>
    private void imprimirListaFacturas(bool mostrar, bool disenar)
    {
        // Builds one Comprobante per grid row, so the report follows the current filter and row
        // order.
        List<Comprobante> comprobantes = new List<Comprobante>();
        foreach (DataGridViewRow dr in dgvFacturas.Rows)
        {
            string rutaXml = StringResolver.ResolveString(767723785) + dr.Cells[2].Value.ToString() + StringResolver.ResolveString(767723902);
            if (File.Exists(rutaXml))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Comprobante));
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(rutaXml);
                XmlReader reader = XmlReader.Create(new StringReader(doc.OuterXml));
                Comprobante leido = (Comprobante)serializer.Deserialize(reader);
                reader.Close();
                // Invoices read from XML still take PAC, status and cancellation date from grid
                // columns 9, 12 and 13.
                leido.__PacCertifico = dr.Cells[9].Value.ToString();
                leido.__Status = dr.Cells[12].Value.ToString();
                leido.m_fecha_cancela = dr.Cells[13].Value.ToString();
                comprobantes.Add(leido);
            }
            else
            {
                // Without the file, the record is rebuilt from grid columns 2 to 13 and marked
                // with a validation text.
                Comprobante nuevo = new Comprobante();
                nuevo.validacion = StringResolver.ResolveString(767729652);
                nuevo.Complemento = new ComprobanteComplemento();
                nuevo.Complemento.TimbreFiscalDigital = new TimbreFiscalDigital();
                nuevo.Complemento.TimbreFiscalDigital.UUID = dr.Cells[2].Value.ToString();
                nuevo.Emisor = new ComprobanteEmisor();
                nuevo.Emisor.rfc = dr.Cells[3].Value.ToString();
                nuevo.Emisor.nombre = dr.Cells[4].Value.ToString();
                nuevo.Receptor = new ComprobanteReceptor();
                nuevo.Receptor.rfc = dr.Cells[5].Value.ToString();
                nuevo.Receptor.nombre = dr.Cells[6].Value.ToString();
                nuevo.fecha = dr.Cells[7].Value.ToString();
                nuevo.Complemento.TimbreFiscalDigital.FechaTimbrado = DateTime.Parse(dr.Cells[8].Value.ToString());
                nuevo.__PacCertifico = dr.Cells[9].Value.ToString();
                // The total cell is trimmed and has two substrings removed, then decimal.Parse
                // reads it under the current culture; DateTime.Parse above uses that culture too.
                string total = dr.Cells[10].Value.ToString().Trim().Replace(StringResolver.ResolveString(767729624), string.Empty).Replace(StringResolver.ResolveString(767724972), string.Empty);
                nuevo.total = decimal.Parse(total);
                // The type text is lower-cased before Enum.Parse, so it must equal a member name
                // written in lower case.
                nuevo.tipoDeComprobante = (ComprobanteTipoDeComprobante)Enum.Parse(typeof(ComprobanteTipoDeComprobante), dr.Cells[11].Value.ToString().ToLower());
                nuevo.__Status = dr.Cells[12].Value.ToString();
                nuevo.__FechaCancelacion = dr.Cells[13].Value.ToString();
                comprobantes.Add(nuevo);
            }
        }

        Report reporte = new Report();
        reporte.Load(StringResolver.ResolveString(767729616));
        reporte.RegisterData(comprobantes, StringResolver.ResolveString(767728697));
        if (disenar)
        {
            reporte.Design();
        }
        if (mostrar)
        {
            reporte.Prepare();
            reporte.Show();
        }
    }

    private void vistaPreviaToolStripMenuItem_Click(object sender, EventArgs e)
    {
        imprimirListaFacturas(true, false);
    }

    private void generarPdfsToolStripMenuItem_Click(object sender, EventArgs e)
    {
        tsTop.Enabled = false;
        // Generates PDFs for every invoice row, filtered or not, with the toolbar disabled until
        // the loop ends. Existing PDFs are skipped inside generarPdfCfdi.
        foreach (IxvaRa.RenreRaDataSet.sat_cfdiRow fila in dataSet.sat_cfdi.Rows)
        {
            generarPdfCfdi(fila.UUID, false, true, false);
        }
        tsTop.Enabled = true;
    }

    private void tsbExportar_ButtonClick(object sender, EventArgs e)
    {
        // Shares the invoice binding source through Program.DataStore.ds and opens the grid form
        // without waiting for it.
        Program.DataStore.ds = bsFacturas;
        new DataGridForm().Show();
    }

    private void disenarListaToolStripMenuItem_Click(object sender, EventArgs e)
    {
        imprimirListaFacturas(false, true);
    }

    private void tsbPeriodo_Click(object sender, EventArgs e)
    {
        // On OK the view type comes from the dialog and the year combo index is the start year
        // minus 2011, so year 2011+3 selects the fourth item. The month index is the month minus
        // one, then a period search starts.
        DateRangeDialog dialogo = new DateRangeDialog(uxComboMesSelector.SelectedIndex);
        if (dialogo.ShowDialog(this) == DialogResult.OK)
        {
            uxComboMesSelector.SelectedIndex = dialogo.SelectedPeriod;
            uxComboAño.SelectedIndex = periodStart.Year - 2011;
            uxComboMeses.SelectedIndex = periodStart.Month - 1;
            buscarMasivoCFDI(true);
        }
    }

    private void uxExplorador_Click(object sender, EventArgs e)
    {
    }

    private void copiarRutaXmlToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (dgvFacturas.CurrentRow == null)
        {
            return;
        }
        string uuid = dgvFacturas.CurrentRow.Cells[2].Value.ToString();
        string ruta = StringResolver.ResolveString(767723785) + uuid + StringResolver.ResolveString(767723902);
        // Copies the current row's XML path to the clipboard, with each '/' turned into '\\'.
        Clipboard.SetText(ruta.Replace('/', '\\'));
    }

    private void copiarRutaPdfToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (dgvFacturas.CurrentRow == null)
        {
            return;
        }
        string uuid = dgvFacturas.CurrentRow.Cells[2].Value.ToString();
        // Same as the XML copy, using the suffix of the first PDF path.
        string ruta = StringResolver.ResolveString(767723785) + uuid + StringResolver.ResolveString(767723891);
        Clipboard.SetText(ruta.Replace('/', '\\'));
    }

    private void dgvFacturas_KeyUp(object sender, KeyEventArgs e)
    {
    }
}
