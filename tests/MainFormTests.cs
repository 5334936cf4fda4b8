/*
 * These tests drive MainForm through the Ui helpers, using the real dialogs and message boxes. A
 * razón social is added, edited, cancelled, refused or deleted, and each test checks both rfcGrid
 * and what EmisoresTableAdapter reads back from disk. Column 1 of the grid holds the RFC and
 * column 2 holds the name. The last test checks that exporting opens a DataGridForm bound to the
 * form's bsFacturas.
 */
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
        // Start alone creates this folder inside the per-test working folder.
        Assert.That(Directory.Exists("767723623"));
        Assert.That(form.rfcGrid.Rows[0].Cells[1].Value, Is.EqualTo("AAA010101AAA"));
    }

    [Test]
    public void RazonSocial_TwoAddedThenEdited_LandInTheGridAndTheFile()
    {
        MainForm form = Ui.Start();
        Add(form, "AAA010101AAA", "Uno");
        Add(form, "BBB010101BBB", "Dos");
        // The edit changes the row added last, BBB010101BBB, and only its name.
        Ui.Answering(() => Ui.Click(form, "editarToolStripMenuItem_Click"), dialog =>
        {
            dialog.Controls["767727419"].Text = "Tres";
            Ui.Click(dialog, "btnAceptar_Click");
        });
        Assert.That(form.rfcGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[2].Value), Is.EqualTo(new[] { "AAA010101AAA Uno", "BBB010101BBB Tres" }));
        // The saved table matches the form's Emisores table row for row, so both adds and the edit
        // were written out.
        Assert.That(Saved().Rows.Cast<System.Data.DataRow>().Select(r => r.ItemArray), Is.EqualTo(form.dataSet.Emisores.Rows.Cast<System.Data.DataRow>().Select(r => r.ItemArray)));
    }

    [Test]
    public void RazonSocial_EditCancelled_KeepsTheSavedValues()
    {
        SaveRazonSocial("AAA010101AAA", string.Empty);
        MainForm form = Ui.Start();
        Ui.Answering(() => Ui.Click(form, "editarToolStripMenuItem_Click"), dialog =>
        {
            dialog.Controls["767723947"].Text = "BBB010101BBB";
            dialog.Controls["767727419"].Text = "Cambiado";
            // The dialog is closed through its CancelButton, so neither the changed RFC nor the
            // changed name may reach the grid.
            dialog.CancelButton.PerformClick();
        });
        Assert.That(form.rfcGrid.Rows[0].Cells[1].Value, Is.EqualTo("AAA010101AAA"));
        // "Emisora de Prueba" is the name SaveRazonSocial always stores.
        Assert.That(form.rfcGrid.Rows[0].Cells[2].Value, Is.EqualTo("Emisora de Prueba"));
    }

    /// <summary>
    /// Opens the add dialog, fills the RFC and name boxes, and accepts.
    /// </summary>
    private static void Add(MainForm form, string rfc, string name)
    {
        Ui.Answering(() => Ui.Click(form, "agregarToolStripMenuItem_Click"), dialog =>
        {
            dialog.Controls["767723947"].Text = rfc;
            dialog.Controls["767727419"].Text = name;
            Ui.Click(dialog, "btnAceptar_Click");
        });
    }

    [Test]
    public void RazonSocial_WithoutRfc_IsRefusedAndThenCancelled()
    {
        MainForm form = Ui.Start();
        string message = null;
        bool stayedOpen = false;
        // Two answers are armed. The first handles the add dialog. The second handles the message
        // box opened by clicking Aceptar with no RFC, while the first answer is still inside that
        // click.
        Ui.Answering(() => Ui.Click(form, "agregarToolStripMenuItem_Click"),
            dialog =>
            {
                Ui.Click(dialog, "btnAceptar_Click");
                // The refusal must leave the dialog visible. It is then closed by hand, which acts
                // as a cancel.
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
        // Nothing was saved, so no Emisores.xml file was written.
        Assert.That(File.Exists("Emisores.xml"), Is.False);
    }

    [Test]
    public void RazonSocial_Deleted_IsGoneAfterARestart_AndKeptWhenAnsweredNo()
    {
        SaveRazonSocial("AAA010101AAA", string.Empty);
        MainForm form = Ui.Start();
        // Answering No on the confirmation keeps the row.
        Ui.Answering(() => Ui.Click(form, "eliminarToolStripMenuItem_Click"), box => box.DialogResult = DialogResult.No);
        Assert.That(form.rfcGrid.Rows.Count, Is.EqualTo(1));
        Ui.Answering(() => Ui.Click(form, "eliminarToolStripMenuItem_Click"), box => box.DialogResult = DialogResult.Yes);
        // The first form is disposed and a new one is started so that the count is read fresh from
        // disk. Zero rows there proves the deletion was saved.
        form.Dispose();
        Assert.That(Ui.Start().rfcGrid.Rows.Count, Is.EqualTo(0));
        Assert.That(Saved().Rows.Count, Is.EqualTo(0));
    }

    [Test]
    public void Exportar_OpensTheListingOnTheInvoices()
    {
        MainForm form = Ui.Start();
        Ui.Click(form, "tsbExportar_ButtonClick");
        // Single also checks that exactly one listing window is open.
        DataGridForm listing = Application.OpenForms.OfType<DataGridForm>().Single();
        Assert.That(Ui.Get<DataGridView>(listing, "dataGridView1").DataSource, Is.SameAs(Ui.Get<BindingSource>(form, "bsFacturas")));
    }
}
