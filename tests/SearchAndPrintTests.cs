/*
 * These tests cover searching, the built-in browser, the invoice list report and PDF output. A
 * search first needs a saved razón social, then refuses a wrong licence with a captioned message
 * and leaves the toolbar usable. Loading a blank page changes neither the status text nor the
 * data. The preview and design windows are read through their single TextBox. A PDF is written
 * from a copied sample XML, and none is written when the XML is broken.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;

public class SearchAndPrintTests : InFolder
{
    /// <summary>
    /// This is the UUID in the sample's TimbreFiscalDigital, as DataTests also checks.
    /// </summary>
    private const string Uuid = "6F8E2C1A-1B2C-4D3E-8F90-A1B2C3D4E5F6";

    [Test]
    public void Search_AsksForARazonSocial_ThenRefusesAWrongLicence()
    {
        string message = null;
        string caption = null;
        MainForm form = Ui.Start();
        Ui.Answering(() => Ui.Click(form, "tsbiBuscar_Click"), box =>
        {
            message = Ui.MessageText(box);
            box.Close();
        });
        Assert.That(message, Is.EqualTo("767723711"));

        // Uses the same wrong key that LicenseValidator refuses in DataTests. A new form is then
        // started so that the saved row is loaded.
        SaveRazonSocial("AAA010101AAA", "0123456789ABCDEF0123");
        form = Ui.Start();
        Ui.Answering(() => Ui.Click(form, "tsbiBuscar_Click"), box =>
        {
            message = Ui.MessageText(box);
            caption = box.Text;
            box.Close();
        });
        Assert.That(caption, Is.EqualTo("767723809"));
        Assert.That(message, Does.Contain("AAA010101AAA"));
        // After the refusal the top toolbar is enabled again.
        Assert.That(Ui.Get<ToolStrip>(form, "tsTop").Enabled);
    }

    [Test]
    public void Portal_OnABlankPage_FindsNothingAndLeavesTheDataAsItWas()
    {
        SaveRazonSocial("AAA010101AAA", string.Empty);
        MainForm form = Ui.Start();
        string estado = Ui.Get<ToolStripStatusLabel>(form, "ustLabelEstado").Text;
        Ui.Get<csExWB.cEXWB>(form, "uxExplorador").Navigate("767723650");
        Assert.That(Ui.Get<ToolStripStatusLabel>(form, "ustLabelEstado").Text, Is.EqualTo(estado));
        // One Emisores row, from SaveRazonSocial, and no sat_cfdi or Bitacora rows.
        Assert.That(new[] { form.dataSet.Emisores.Rows.Count, form.dataSet.sat_cfdi.Rows.Count, form.dataSet.Bitacora.Rows.Count }, Is.EqualTo(new[] { 1, 0, 0 }));
    }

    [Test]
    public void InvoiceList_IsPreviewedAndDesigned()
    {
        MainForm form = Ui.Start();
        string preview = null;
        string design = null;
        Ui.Answering(() => Ui.Click(form, "vistaPreviaToolStripMenuItem_Click"), window =>
        {
            preview = window.Controls.OfType<TextBox>().Single().Text;
            window.Close();
        });
        Ui.Answering(() => Ui.Click(form, "disenarListaToolStripMenuItem_Click"), window =>
        {
            design = window.Controls.OfType<TextBox>().Single().Text;
            window.Close();
        });
        // The preview has filled in the template and shows none of its "#band" text.
        Assert.That(preview, Does.StartWith("CFDI").And.Not.Contain("#band"));
        // The design window shows the template file, which InFolder copied, exactly as it is.
        Assert.That(design, Is.EqualTo(File.ReadAllText("767729616")));
    }

    [Test]
    public void InvoicePdf_IsWrittenFromItsXml_AndABrokenXmlLeavesNone()
    {
        MainForm form = Ui.Start();
        File.Copy(Sample, "767729416");
        // The private generarPdfCfdi is called with its arguments by position: the UUID, then
        // three flags.
        Ui.Call(form, "generarPdfCfdi", Uuid, false, true, false);
        // The output is read as Windows-1252 text, and the UUID must appear in it.
        Assert.That(File.ReadAllText("767729526", Encoding.GetEncoding(1252)), Does.Contain(Uuid));

        File.Delete("767729526");
        // A truncated start tag makes the XML unreadable, so no file is written and the status
        // label reports the failure.
        File.WriteAllText("767729416", "<cfdi:Comprobante");
        Ui.Call(form, "generarPdfCfdi", Uuid, false, true, false);
        Assert.That(File.Exists("767729526"), Is.False);
        Assert.That(Ui.Get<ToolStripStatusLabel>(form, "ustLabelEstado").Text, Does.StartWith("767729578"));
    }
}
