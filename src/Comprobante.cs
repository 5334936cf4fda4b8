/*
 * Maps a CFDI 3.2 invoice XML onto objects for XmlSerializer: the issuer's and receiver's rfc and
 * nombre, the root's fecha, total and tipoDeComprobante attributes, and, under Complemento, the
 * stamp's UUID and FechaTimbrado, which sit in their own namespace. Elements and attributes that
 * the classes don't declare are skipped when deserializing.
 */
using System;
using System.Xml.Serialization;

/// <summary>
/// An invoice XML (CFDI 3.2), with the members that the program reads. The members under
/// XmlIgnore come from the invoice list, not from the XML.
/// </summary>
[XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
[XmlRoot(Namespace = "http://www.sat.gob.mx/cfd/3", IsNullable = false)]
public class Comprobante
{
    public ComprobanteEmisor Emisor;

    public ComprobanteReceptor Receptor;

    public ComprobanteComplemento Complemento;

    /// <summary>
    /// Kept as raw text, so any date format deserializes, unlike FechaTimbrado below, which is
    /// parsed.
    /// </summary>
    [XmlAttribute]
    public string fecha;

    /// <summary>
    /// Parsed as xs:decimal with invariant rules, so text with a thousands comma or a currency sign
    /// makes deserialization throw.
    /// </summary>
    [XmlAttribute]
    public decimal total;

    /// <summary>
    /// Matched to the member names exactly and case-sensitively; any other text makes
    /// deserialization throw.
    /// </summary>
    [XmlAttribute]
    public ComprobanteTipoDeComprobante tipoDeComprobante;

    [XmlIgnore]
    public string validacion;

    [XmlIgnore]
    public string __PacCertifico;

    [XmlIgnore]
    public string __Status;

    /// <summary>The cancellation date, also read and written as __FechaCancelacion.</summary>
    [XmlIgnore]
    public string m_fecha_cancela;

    [XmlIgnore]
    public string __FechaCancelacion
    {
        get { return m_fecha_cancela; }
        set { m_fecha_cancela = value; }
    }
}

[XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
public class ComprobanteEmisor
{
    [XmlAttribute]
    public string rfc;

    [XmlAttribute]
    public string nombre;
}

[XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
public class ComprobanteReceptor
{
    [XmlAttribute]
    public string rfc;

    [XmlAttribute]
    public string nombre;
}

[XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
public class ComprobanteComplemento
{
    /// <summary>
    /// Without this namespace XmlSerializer would look for the element in cfd/3 and leave the field
    /// null.
    /// </summary>
    [XmlElement(Namespace = "http://www.sat.gob.mx/TimbreFiscalDigital")]
    public TimbreFiscalDigital TimbreFiscalDigital;
}

[XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/TimbreFiscalDigital")]
public class TimbreFiscalDigital
{
    [XmlAttribute]
    public string UUID;

    [XmlAttribute]
    public DateTime FechaTimbrado;
}

[XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
public enum ComprobanteTipoDeComprobante
{
    ingreso,
    egreso,
    traslado,
}
