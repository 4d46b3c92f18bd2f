using System.Globalization;

/// <summary>
/// The program's hidden strings. None is decoded here: each id comes back as its own text, and each
/// field holds its own name, so the screens show these keys.
/// </summary>
internal static class ResourceStrings
{
    public static readonly string bl1 = "bl1";
    public static readonly string bl2 = "bl2";
    public static readonly string bl3 = "bl3";
    public static readonly string t3 = "t3";
    public static readonly string pt1 = "pt1";
    public static readonly string pt2 = "pt2";
    public static readonly string pt3 = "pt3";
    public static readonly string pt4 = "pt4";
    public static readonly string pt5 = "pt5";
    public static readonly string pt6 = "pt6";
    public static readonly string pt7 = "pt7";
    public static readonly string pt8 = "pt8";
    public static readonly string pt9 = "pt9";
    public static readonly string pt10 = "pt10";
    public static readonly string pt11 = "pt11";
    public static readonly string pt12 = "pt12";
    public static readonly string pt13 = "pt13";
    public static readonly string pt14 = "pt14";
    public static readonly string pt15 = "pt15";
    public static readonly string pt16 = "pt16";

    public static string ado(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }

    public static string GetString(int id)
    {
        return ado(id);
    }
}
