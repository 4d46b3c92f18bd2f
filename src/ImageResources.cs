using System.Drawing;

/// <summary>The program's pictures; the art is missing, so each is a blank placeholder.</summary>
internal static class ImageResources
{
    /// <summary>The side picture of the licence windows (82 x 298).</summary>
    public static Image zv()
    {
        return new Bitmap(82, 298);
    }

    /// <summary>The side picture of the trial window (82 x 298).</summary>
    public static Image exchpstt
    {
        get { return zv(); }
    }
}
