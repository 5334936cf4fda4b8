/*
 * These tests cover the period dialog. Accepting stores the chosen start and end in the static
 * MainForm.periodStart and MainForm.periodEnd, sets the three toolbar combos and starts a search.
 * Because those fields are static, a value set before a DateRangeDialog is built is what that
 * dialog opens on. A start outside the years on offer is brought in, and an end before the start
 * is refused.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;

public class PeriodTests : InFolder
{
    [Test]
    public void Period_ChosenInTheDialog_SetsTheCombosAndStartsTheSearch()
    {
        MainForm form = Ui.Start();
        string message = null;
        Ui.Answering(() => Ui.Click(form, "tsbPeriodo_Click"),
            dialog =>
            {
                Ui.Get<ComboBox>(dialog, "cboTipo").SelectedIndex = 1;
                Ui.Get<DateTimePicker>(dialog, "dtpInicio").Value = new DateTime(2014, 3, 5, 8, 0, 0);
                Ui.Get<DateTimePicker>(dialog, "dtpFin").Value = new DateTime(2014, 3, 6, 18, 30, 0);
                Ui.Click(dialog, "btnAceptar_Click");
            },
            box =>
            {
                message = Ui.MessageText(box);
                box.Close();
            });
        // The pickers' times are kept, not rounded to whole days.
        Assert.That(MainForm.periodStart, Is.EqualTo(new DateTime(2014, 3, 5, 8, 0, 0)));
        Assert.That(MainForm.periodEnd, Is.EqualTo(new DateTime(2014, 3, 6, 18, 30, 0)));
        Assert.That(Ui.Get<ToolStripComboBox>(form, "uxComboMesSelector").SelectedIndex, Is.EqualTo(1));
        Assert.That(Ui.Get<ToolStripComboBox>(form, "uxComboAño").SelectedIndex, Is.EqualTo(3));
        Assert.That(Ui.Get<ToolStripComboBox>(form, "uxComboMeses").SelectedIndex, Is.EqualTo(2));
        // A search starts, and because no razón social is saved it shows the same message as the
        // search test expects.
        Assert.That(message, Is.EqualTo("767723711"));
    }

    [Test]
    public void Period_OutsideTheYears_IsBroughtIn_AndOneEndingBeforeItStarts_IsRefused()
    {
        // The static period is set before the dialog is built, because the dialog reads it when
        // constructed.
        MainForm.periodStart = new DateTime(2030, 1, 1);
        MainForm.periodEnd = new DateTime(2030, 1, 1, 23, 59, 59);
        DateRangeDialog dialog = new DateRangeDialog(0);
        // A start in 2030 is brought in to 2016-12-31 23:59:59.
        Assert.That(Ui.Get<DateTimePicker>(dialog, "dtpInicio").Value, Is.EqualTo(new DateTime(2016, 12, 31, 23, 59, 59)));
        Ui.Get<DateTimePicker>(dialog, "dtpFin").Value = new DateTime(2014, 1, 1);
        string message = null;
        Ui.Answering(() => Ui.Click(dialog, "btnAceptar_Click"), box =>
        {
            message = Ui.MessageText(box);
            box.Close();
        });
        Assert.That(message, Is.Not.Null);
        // DialogResult stays None, so the dialog stays open, and the static period keeps its
        // earlier value.
        Assert.That(dialog.DialogResult, Is.EqualTo(DialogResult.None));
        Assert.That(MainForm.periodStart, Is.EqualTo(new DateTime(2030, 1, 1)));
    }
}
