/// <summary>
/// A text shown for a value, which can be enabled or not.
/// </summary>
public sealed class LookupEntry
{
    private readonly string text;
    private readonly string value;

    public LookupEntry(string text, string value, bool enabled)
    {
        this.text = text;
        this.value = value;
        Enabled = enabled;
    }

    public bool Enabled { get; set; }

    public string GetValue()
    {
        return value;
    }

    public override string ToString()
    {
        return text;
    }
}
