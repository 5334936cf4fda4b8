/*
 * Every GetBitmap method returns Blank's result, a new bitmap on each call, so each caller gets
 * its own image and disposes it independently.
 */
using System.Drawing;

/// <summary>
/// The toolbar images are hidden, and stay so: each one is a blank 16x16 placeholder.
/// </summary>
public static class ImageResources
{
    /// <summary>
    /// A new 16x16 Bitmap defaults to 32-bit ARGB with every pixel zero, fully transparent, so
    /// nothing shows where it is drawn.
    /// </summary>
    private static Bitmap Blank()
    {
        return new Bitmap(16, 16);
    }

    public static Bitmap GetBitmap01() { return Blank(); }
    public static Bitmap GetBitmap02() { return Blank(); }
    public static Bitmap GetBitmap03() { return Blank(); }
    public static Bitmap GetBitmap04() { return Blank(); }
    public static Bitmap GetBitmap05() { return Blank(); }
    public static Bitmap GetBitmap06() { return Blank(); }
    public static Bitmap GetBitmap07() { return Blank(); }
    public static Bitmap GetBitmap08() { return Blank(); }
    public static Bitmap GetBitmap10() { return Blank(); }
    public static Bitmap GetBitmap11() { return Blank(); }
    public static Bitmap GetBitmap12() { return Blank(); }
    public static Bitmap GetBitmap13() { return Blank(); }
    public static Bitmap GetBitmap14() { return Blank(); }
    public static Bitmap GetBitmap15() { return Blank(); }
}
