/*
 * Hands out every named image through Blank, so all getters return the same plain 16 x 16 bitmap
 * and differ only in name.
 */
using System.Drawing;

/// <summary>
/// Placeholder art: the program's images are missing, so every member hands out a blank,
/// transparent 16 x 16 bitmap.
/// </summary>
public static class ImageResources
{
    /// <summary>
    /// Builds a fresh Bitmap on each call with nothing cached, so each caller owns its result and
    /// should dispose it.
    /// </summary>
    private static Bitmap Blank()
    {
        return new Bitmap(16, 16);
    }

    /// <summary>
    /// Because each call builds a new object, two results never compare equal by reference, even
    /// from the same getter.
    /// </summary>
    public static Bitmap GetBlankImage() { return Blank(); }
    public static Bitmap GetURLImage() { return Blank(); }
    public static Bitmap GetFolderImage() { return Blank(); }
    public static Bitmap GetExitImage() { return Blank(); }
    public static Bitmap GetLogo() { return Blank(); }
    public static Bitmap GetGroupAddImage() { return Blank(); }
    public static Bitmap GetGroupEditImage() { return Blank(); }
    public static Bitmap GetGroupRemoveImage() { return Blank(); }
    public static Bitmap GetShortcutAddImage() { return Blank(); }
    public static Bitmap GetShortcutEditImage() { return Blank(); }
    public static Bitmap GetShortcutRemoveImage() { return Blank(); }
    public static Bitmap GetImportImage() { return Blank(); }
    public static Bitmap GetImport2Image() { return Blank(); }
    public static Bitmap GetOptionsImage() { return Blank(); }
    public static Bitmap GetApplicationImage() { return Blank(); }
    public static Bitmap GetInternetImage() { return Blank(); }
    public static Bitmap GetSetupImage() { return Blank(); }
    public static Bitmap GetUpdateImage() { return Blank(); }
}
