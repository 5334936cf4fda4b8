using System.Globalization;

/// <summary>
/// The program's strings (texts, names, paths, addresses, formats) are hidden behind numbers, and
/// by the owner's rule they stay hidden: nothing here decodes them. Each call gives back the
/// number it was given, as text, so the window shows numbers where words were.
/// </summary>
public static class StringResolver
{
    public static string ResolveString(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
