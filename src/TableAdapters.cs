using System.ComponentModel;
using System.Data;
using System.IO;

/// <summary>
/// Keeps one table of the data set in an XML file in the working folder. No file yet means an
/// empty table.
/// </summary>
public abstract class XmlTableAdapter : Component
{
    private readonly string fileName;
    private bool clearBeforeFill;

    protected XmlTableAdapter(string fileName)
    {
        this.fileName = fileName;
    }

    public void SetClearBeforeFill(bool value)
    {
        clearBeforeFill = value;
    }

    public void FillTable(DataTable table)
    {
        if (clearBeforeFill)
        {
            table.Clear();
        }
        if (File.Exists(fileName))
        {
            table.ReadXml(fileName);
        }
    }

    public void UpdateTable(DataTable table)
    {
        table.WriteXml(fileName, XmlWriteMode.WriteSchema);
    }
}

/// <summary>The razones sociales (Emisores).</summary>
public sealed class EmisoresTableAdapter : XmlTableAdapter
{
    public EmisoresTableAdapter() : base("Emisores.xml")
    {
    }
}

/// <summary>The invoices (sat_cfdi).</summary>
public sealed class CfdiRepository : XmlTableAdapter
{
    public CfdiRepository() : base("sat_cfdi.xml")
    {
    }

    public void UpdateDataSet(IxvaRa.RenreRaDataSet dataSet)
    {
        UpdateTable(dataSet.sat_cfdi);
    }
}

/// <summary>The search log (Bitacora).</summary>
public sealed class ActivityLogAdapter : XmlTableAdapter
{
    public ActivityLogAdapter() : base("Bitacora.xml")
    {
    }
}
