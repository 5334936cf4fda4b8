using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// The program's licence check. A licence holds for one RFC and one year: it is the start of a
/// keyed hash (HMAC-SHA256 under the secret) of the two, in hexadecimal.
/// </summary>
public sealed class LicenseValidator
{
    private readonly byte[] secret;

    public LicenseValidator(string secret)
    {
        this.secret = Encoding.UTF8.GetBytes(secret);
    }

    public bool IsValid(string rfc, string year, string licence, ref string message)
    {
        if (string.IsNullOrWhiteSpace(licence))
        {
            message = string.Format("No se ha capturado la licencia del RFC {0}.", rfc);
            return false;
        }
        if (string.Equals(licence.Trim(), Code(rfc, year), StringComparison.OrdinalIgnoreCase))
        {
            return true;
        }
        message = string.Format("La licencia del RFC {0} no es válida para el año {1}.", rfc, year);
        return false;
    }

    private string Code(string rfc, string year)
    {
        using (HMACSHA256 hmac = new HMACSHA256(secret))
        {
            byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(rfc.Trim().ToUpperInvariant() + "|" + year));
            return BitConverter.ToString(hash, 0, 10).Replace("-", string.Empty);
        }
    }
}
