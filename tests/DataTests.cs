/*
 * These NUnit tests check the data layer, each in its own working folder. Table adapters save rows
 * and read them back, and a fill adds to the rows already there unless clearing first has been
 * switched on. The sample CFDI 3.2 XML is deserialized into Comprobante. LicenseValidator refuses
 * a blank or wrong key. The renreRa settings make a round trip through a file and raise
 * PropertyChanged only when a value really changes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using NUnit.Framework;

public class DataTests : InFolder
{
    [Test]
    public void Adapters_SaveThenFill_ClearingFirstOnlyWhenSet()
    {
        IxvaRa.RenreRaDataSet data = new IxvaRa.RenreRaDataSet();
        data.Bitacora.AddBitacoraRow(new DateTime(2014, 3, 5), "767723840", "767727035", "767723605", 2, 1, string.Empty, "AAA010101AAA");
        data.sat_cfdi.Addsat_cfdiRow("a|b", "UUID-1", "AAA010101AAA", "E", "BBB020202BBB", "R", "f", "c", "p", "1.00", "ingreso", "s", string.Empty, "AAA010101AAA");
        // The same adapter is used for the save and every later fill, so the SetClearBeforeFill
        // call further down changes how this instance's later fills behave.
        ActivityLogAdapter log = new ActivityLogAdapter();
        log.UpdateTable(data.Bitacora);
        // UpdateDataSet saves the whole data set, but no Emisores row was added, so the Emisores
        // fill below is expected to find zero rows.
        new CfdiRepository().UpdateDataSet(data);

        IxvaRa.RenreRaDataSet again = new IxvaRa.RenreRaDataSet();
        new EmisoresTableAdapter().FillTable(again.Emisores);
        log.FillTable(again.Bitacora);
        // Without clearing, the second fill adds the one saved row again, which gives the two rows
        // asserted below.
        log.FillTable(again.Bitacora);
        Assert.That(again.Emisores.Rows.Count, Is.EqualTo(0));
        Assert.That(again.Bitacora.Rows.Count, Is.EqualTo(2));
        log.SetClearBeforeFill(true);
        // With clearing switched on, the table is emptied before filling, so the count drops back
        // to one. That row must hold exactly the values first saved.
        log.FillTable(again.Bitacora);
        Assert.That(again.Bitacora.Rows.Count, Is.EqualTo(1));
        Assert.That(again.Bitacora.Rows[0].ItemArray, Is.EqualTo(data.Bitacora.Rows[0].ItemArray));

        new CfdiRepository().FillTable(again.sat_cfdi);
        IxvaRa.RenreRaDataSet.sat_cfdiRow row = (IxvaRa.RenreRaDataSet.sat_cfdiRow)again.sat_cfdi.Rows[0];
        // The pipe in "a|b" must survive the save and the fill unchanged.
        Assert.That(new[] { row.acciones, row.UUID, row.rfcEmisor, row.rfcReceptor }, Is.EqualTo(new[] { "a|b", "UUID-1", "AAA010101AAA", "BBB020202BBB" }));
    }

    [Test]
    public void Comprobante_ReadsACfdi32()
    {
        Comprobante cfdi;
        using (StreamReader reader = new StreamReader(Sample))
        {
            cfdi = (Comprobante)new XmlSerializer(typeof(Comprobante)).Deserialize(reader);
        }
        // fecha comes back as a string, while FechaTimbrado below comes back as a DateTime.
        Assert.That(cfdi.fecha, Is.EqualTo("2014-03-05T10:20:30"));
        Assert.That(cfdi.total, Is.EqualTo(116.50m));
        Assert.That(cfdi.tipoDeComprobante, Is.EqualTo(ComprobanteTipoDeComprobante.egreso));
        Assert.That(new[] { cfdi.Emisor.rfc, cfdi.Emisor.nombre, cfdi.Receptor.rfc, cfdi.Receptor.nombre }, Is.EqualTo(new[] { "AAA010101AAA", "Emisora de Prueba", "BBB020202BBB", "Receptora de Prueba" }));
        Assert.That(cfdi.Complemento.TimbreFiscalDigital.UUID, Is.EqualTo("6F8E2C1A-1B2C-4D3E-8F90-A1B2C3D4E5F6"));
        Assert.That(cfdi.Complemento.TimbreFiscalDigital.FechaTimbrado, Is.EqualTo(new DateTime(2014, 3, 5, 10, 25, 0)));
    }

    [Test]
    public void Licence_IsRefusedWhenMissingOrWrong()
    {
        LicenseValidator validator = new LicenseValidator("767723660");
        string missing = null;
        string wrong = null;
        // A licence of only a space counts as missing. The reason is handed back through the ref
        // argument.
        Assert.That(validator.IsValid("AAA010101AAA", "2014", " ", ref missing), Is.False);
        Assert.That(validator.IsValid("AAA010101AAA", "2014", "0123456789ABCDEF0123", ref wrong), Is.False);
        Assert.That(wrong, Does.Contain("AAA010101AAA").And.Contain("2014"));
        // The two refusals give different messages, so a caller can tell a missing licence from a
        // wrong one. The wrong-licence message names both the RFC and the year.
        Assert.That(missing, Is.Not.Empty.And.Not.EqualTo(wrong));
    }

    [Test]
    public void RenreRa_RoundTripsThroughItsFile_AndTellsOnlyOfChanges()
    {
        IxvaRa.renreRa settings = new IxvaRa.renreRa { Emisor = "AAA010101AAA", Mes = "3", Anio = "2015", Tipo = "1" };
        settings.SaveToFile("renreRa.xml");
        IxvaRa.renreRa loaded = IxvaRa.renreRa.LoadFromFile("renreRa.xml");
        Assert.That(new[] { loaded.Emisor, loaded.Mes, loaded.Anio, loaded.Tipo }, Is.EqualTo(new[] { "AAA010101AAA", "3", "2015", "1" }));

        List<string> changed = new List<string>();
        loaded.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
        // Setting Mes to the value it already holds raises nothing. Only the change to "4" is
        // recorded, so the list holds one name.
        loaded.Mes = "3";
        loaded.Mes = "4";
        Assert.That(changed, Is.EqualTo(new[] { "767725995" }));
    }
}
