using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Adds a razón social, or edits the current one, in Program.DataStore.ds (the Emisores binding
/// source), and saves the table when accepted.
/// </summary>
public sealed class EditRecordForm : Form
{
    private readonly BindingSource datos = Program.DataStore.ds;
    private Button btnAceptar;
    private Button btnCancelar;

    public EditRecordForm(bool editar)
    {
        // Under Mono, AddNew leaves Position where it was, and a binding writes into the row
        // without beginning an edit, so that CancelEdit would have nothing to undo.
        if (!editar)
        {
            datos.Position = datos.IndexOf(datos.AddNew());
        }
        else
        {
            ((IEditableObject)datos.Current).BeginEdit();
        }
        this.InitializeComponent();
        this.Text = StringResolver.ResolveString(editar ? 767726657 : 767726701);
    }

    private void btnAceptar_Click(object sender, EventArgs e)
    {
        try
        {
            datos.EndEdit();
            // Mono's DataView reports a new row as added again when it is committed: the grids
            // bound to it re-read the list.
            datos.ResetBindings(false);
            new EmisoresTableAdapter().UpdateTable(((IxvaRa.RenreRaDataSet)datos.DataSource).Emisores);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
            return;
        }
        DialogResult = DialogResult.OK;
    }

    protected override void OnFormClosed(FormClosedEventArgs e)
    {
        if (DialogResult != DialogResult.OK)
        {
            datos.CancelEdit();
        }
        base.OnFormClosed(e);
    }

    /// <summary>
    /// A label and a text box bound to one column; an empty box stores no value.
    /// </summary>
    private TextBox Field(int label, int column, int top)
    {
        TextBox campo = new TextBox { Name = StringResolver.ResolveString(column), Location = new Point(100, top), Size = new Size(200, 20) };
        campo.DataBindings.Add(new Binding("Text", datos, StringResolver.ResolveString(column), true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
        this.Controls.Add(new Label { Text = StringResolver.ResolveString(label), Location = new Point(12, top + 3), AutoSize = true });
        this.Controls.Add(campo);
        return campo;
    }

    private void InitializeComponent()
    {
        this.Field(767727344, 767723947, 12);
        this.Field(767727397, 767727419, 42);
        this.Field(767727467, 767727467, 72).UseSystemPasswordChar = true;
        this.Field(767727519, 767727538, 102);
        this.btnAceptar = new Button { Text = "Aceptar", Location = new Point(144, 138) };
        this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
        this.btnCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(225, 138) };
        this.Controls.AddRange(new Control[] { this.btnAceptar, this.btnCancelar });
        this.AcceptButton = this.btnAceptar;
        this.CancelButton = this.btnCancelar;
        this.ClientSize = new Size(314, 173);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.StartPosition = FormStartPosition.CenterParent;
    }
}
