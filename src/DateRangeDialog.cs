/*
 * Opens on the given search-type index and on MainForm's static period. On Aceptar it writes the
 * edited period back into those same statics and exposes the type as SelectedPeriod, while
 * cancelling leaves the statics as they were.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Chooses the search type and the period to search, from 2011-01-01 00:00:00 to 2016-12-31
/// 23:59:59, the years that the main window's year combo holds.
/// </summary>
public sealed class DateRangeDialog : Form
{
    private static readonly DateTime Minimum = new DateTime(2011, 1, 1, 0, 0, 0);
    private static readonly DateTime Maximum = new DateTime(2016, 12, 31, 23, 59, 59);

    private ComboBox cboTipo;
    private DateTimePicker dtpInicio;
    private DateTimePicker dtpFin;
    private Button btnAceptar;
    private Button btnCancelar;

    public DateRangeDialog(int selectedIndex)
    {
        this.InitializeComponent();
        // The combo holds two items, so only -1, 0 or 1 is accepted; any other index throws
        // ArgumentOutOfRangeException.
        cboTipo.SelectedIndex = selectedIndex;
        // Clamped because a Value outside the picker's MinDate and MaxDate throws; a stored start
        // before 2011 opens at Minimum.
        dtpInicio.Value = Clamp(MainForm.periodStart);
        dtpFin.Value = Clamp(MainForm.periodEnd);
    }

    public int SelectedPeriod { get; private set; }

    private static DateTime Clamp(DateTime value)
    {
        return value < Minimum ? Minimum : value > Maximum ? Maximum : value;
    }

    private void btnAceptar_Click(object sender, EventArgs e)
    {
        // Equal ends pass; an end before the start keeps the dialog open with nothing written.
        if (dtpFin.Value < dtpInicio.Value)
        {
            MessageBox.Show("La fecha final es anterior a la inicial.");
            return;
        }
        MainForm.periodStart = dtpInicio.Value;
        MainForm.periodEnd = dtpFin.Value;
        SelectedPeriod = cboTipo.SelectedIndex;
        DialogResult = DialogResult.OK;
    }

    private static DateTimePicker Picker(int top)
    {
        return new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy HH:mm:ss", MinDate = Minimum, MaxDate = Maximum, Location = new Point(100, top), Size = new Size(170, 20) };
    }

    private void InitializeComponent()
    {
        this.cboTipo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 12), Size = new Size(170, 21) };
        this.cboTipo.Items.AddRange(new object[] {
            StringResolver.ResolveString(767723840),
            StringResolver.ResolveString(767723859)});
        this.dtpInicio = Picker(42);
        this.dtpFin = Picker(72);
        this.btnAceptar = new Button { Text = "Aceptar", Location = new Point(114, 108) };
        this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
        this.btnCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(195, 108) };
        this.Controls.Add(new Label { Text = StringResolver.ResolveString(767726888), Location = new Point(12, 15), AutoSize = true });
        this.Controls.Add(new Label { Text = "Desde", Location = new Point(12, 45), AutoSize = true });
        this.Controls.Add(new Label { Text = "Hasta", Location = new Point(12, 75), AutoSize = true });
        this.Controls.AddRange(new Control[] { this.cboTipo, this.dtpInicio, this.dtpFin, this.btnAceptar, this.btnCancelar });
        this.AcceptButton = this.btnAceptar;
        this.CancelButton = this.btnCancelar;
        this.ClientSize = new Size(284, 143);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringResolver.ResolveString(767726804);
    }
}
