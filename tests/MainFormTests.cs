using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

public class MainFormTests : InFolder
{
    [Test]
    public void Start_MakesTheFolderAndShowsTheSavedRazonSocial()
    {
        SaveRazonSocial("AAA010101AAA", string.Empty);
        MainForm form = Ui.Start();
        Assert.That(Directory.Exists("767723623"));
        Assert.That(form.rfcGrid.Rows[0].Cells[1].Value, Is.EqualTo("AAA010101AAA"));
    }

    [Test]
    public void RazonSocial_AddedThenEdited_LandsInTheGridAndTheFile()
    {
        MainForm form = Ui.Start();
        Ui.Answering(() => Ui.Click(form, "agregarToolStripMenuItem_Click"), dialog =>
        {
            dialog.Controls["767723947"].Text = "AAA010101AAA";
            dialog.Controls["767727419"].Text = "Uno";
            Ui.Click(dialog, "btnAceptar_Click");
        });
        Ui.Answering(() => Ui.Click(form, "editarToolStripMenuItem_Click"), dialog =>
        {
            dialog.Controls["767727419"].Text = "Dos";
            Ui.Click(dialog, "btnAceptar_Click");
        });
        Assert.That(form.rfcGrid.Rows.Count, Is.EqualTo(1));
        Assert.That(form.rfcGrid.Rows[0].Cells[2].Value, Is.EqualTo("Dos"));
        Assert.That(Saved().Rows[0].ItemArray, Is.EqualTo(form.dataSet.Emisores.Rows[0].ItemArray));
    }

    [Test]
    public void RazonSocial_WithoutRfc_IsRefusedAndThenCancelled()
    {
        MainForm form = Ui.Start();
        string message = null;
        bool stayedOpen = false;
        Ui.Answering(() => Ui.Click(form, "agregarToolStripMenuItem_Click"),
            dialog =>
            {
                Ui.Click(dialog, "btnAceptar_Click");
                stayedOpen = dialog.Visible;
                dialog.Close();
            },
            box =>
            {
                message = Ui.MessageText(box);
                box.Close();
            });
        Assert.That(message, Does.Contain("767723947"));
        Assert.That(stayedOpen);
        Assert.That(form.rfcGrid.Rows.Count, Is.EqualTo(0));
        Assert.That(File.Exists("Emisores.xml"), Is.False);
    }

    [Test]
    public void RazonSocial_Deleted_IsGoneAfterARestart_AndKeptWhenAnsweredNo()
    {
        SaveRazonSocial("AAA010101AAA", string.Empty);
        MainForm form = Ui.Start();
        form.rfcGrid.CurrentCell = form.rfcGrid.Rows[0].Cells[1];
        Ui.Answering(() => Ui.Click(form, "eliminarToolStripMenuItem_Click"), box => box.DialogResult = DialogResult.No);
        Assert.That(form.rfcGrid.Rows.Count, Is.EqualTo(1));
        Ui.Answering(() => Ui.Click(form, "eliminarToolStripMenuItem_Click"), box => box.DialogResult = DialogResult.Yes);
        form.Dispose();
        Assert.That(Ui.Start().rfcGrid.Rows.Count, Is.EqualTo(0));
        Assert.That(Saved().Rows.Count, Is.EqualTo(0));
    }

    [Test]
    public void Exportar_OpensTheListingOnTheInvoices()
    {
        MainForm form = Ui.Start();
        Ui.Click(form, "tsbExportar_ButtonClick");
        DataGridForm listing = Application.OpenForms.OfType<DataGridForm>().Single();
        Assert.That(Ui.Get<DataGridView>(listing, "dataGridView1").DataSource, Is.SameAs(Ui.Get<BindingSource>(form, "bsFacturas")));
    }
}
