/*
 * Keeps one shared 32-bit ImageList of small pictures for groups and shortcuts, filled on demand
 * and keyed by strings so each distinct picture is stored once. Group pictures are gradient
 * swatches drawn from the group's colour code, and shortcut pictures come from a file's associated
 * icon or from fixed resource images for URLs, folders and missing files. Each Add method gets its
 * key from the matching Get*Key method and adds only when that key is absent, so callers can find
 * entries in the list from GetImageList by the same key.
 */
using System;
using System.Windows.Forms;
using ShortcutOrganiser.Layer.Business.BusinessObjects;
using Framework;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

public sealed class IconCache
{
    private static ImageList imageListIconFromFile;
    static IconCache()
    {
        imageListIconFromFile = new ImageList();
        imageListIconFromFile.ColorDepth = ColorDepth.Depth32Bit;
    }
    private IconCache()
    {
    }
    public static void AddGroupImage(GroupEntity group)
    {
        string imageKey = GetGroupKey(group);
        // Groups with the same colour code share one swatch.
        if (!imageListIconFromFile.Images.ContainsKey(imageKey))
        {
            Bitmap groupBitmap = CreateColourSwatch(group.ColourCode);
            imageListIconFromFile.Images.Add(imageKey, groupBitmap);
        }
    }
    public static void AddShortcutImage(ShortcutEntity shortcut)
    {
        string imageKey = GetShortcutKey(shortcut);
        if (!imageListIconFromFile.Images.ContainsKey(imageKey))
        {
            Bitmap shortcutBitmap = null;
            if (shortcut.Type == ShortcutEntity.ShortcutType.File)
            {
                if (File.Exists(shortcut.Path))
                {
                    // If extraction throws, shortcutBitmap stays null and nothing is added, so a
                    // later call tries again.
                    try
                    {
                        using (Icon icon = Icon.ExtractAssociatedIcon(shortcut.Path))
                        {
                            shortcutBitmap = icon.ToBitmap();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    // A missing file gets the key "File" from GetShortcutKey, so every missing
                    // file shares this one blank image.
                    shortcutBitmap = ImageResources.GetBlankImage();
                }
            }
            else if (shortcut.Type == ShortcutEntity.ShortcutType.URL)
            {
                shortcutBitmap = ImageResources.GetURLImage();
            }
            else if (shortcut.Type == ShortcutEntity.ShortcutType.Folder)
            {
                shortcutBitmap = ImageResources.GetFolderImage();
            }
            // Shortcut types other than File, URL or Folder leave the bitmap null and add nothing.
            if (shortcutBitmap != null)
            {
                imageListIconFromFile.Images.Add(imageKey, shortcutBitmap);
            }
        }
    }
    public static string GetGroupKey(GroupEntity group)
    {
        return group.ColourCode;
    }
    public static string GetShortcutKey(ShortcutEntity shortcut)
    {
        // Stays empty for any other shortcut type.
        string key = string.Empty;
        if (shortcut.Type == ShortcutEntity.ShortcutType.URL
            || shortcut.Type == ShortcutEntity.ShortcutType.Folder)
        {
            key = shortcut.Type.ToString();
        }
        else if (shortcut.Type == ShortcutEntity.ShortcutType.File)
        {
            // This existence check must agree with the one in AddShortcutImage, or the key would
            // not match the stored picture.
            if (File.Exists(shortcut.Path))
            {
                key = shortcut.Path;
            }
            else
            {
                key = shortcut.Type.ToString();
            }
        }
        return key;
    }
    public static Bitmap CreateColourSwatch(string colourCode)
    {
        int width = 17;
        int height = 17;
        Bitmap iconBitmap = new Bitmap(width, height);

        Graphics iconGraphic = Graphics.FromImage(iconBitmap);
        Pen pen = new Pen(Color.Black, 1f);

        // DrawRectangle covers Width + 1 pixels, so the border is one pixel smaller than the bitmap.
        Rectangle borderRectangle = new Rectangle(0, 0, width - 1, height - 1);
        iconGraphic.DrawRectangle(pen, borderRectangle);

        // With a 17x17 bitmap the border spans pixels 0 and 16, and this 15x15 fill starting at
        // (1,1) covers pixels 1 to 15, just inside it.
        Rectangle fillRectangle = new Rectangle(1, 1, borderRectangle.Width - 1, borderRectangle.Height - 1);
        Color color = ColorConvertorUtil.HexStringToColor(colourCode);
        // The gradient runs from the group colour at the top-left to white at the bottom-right.
        LinearGradientBrush brush = new LinearGradientBrush(fillRectangle, color, Color.White, LinearGradientMode.ForwardDiagonal);
        iconGraphic.FillRectangle(brush, fillRectangle);
        brush.Dispose();
        pen.Dispose();
        iconGraphic.Dispose();
        return iconBitmap;
    }

    /// <summary>
    /// Returns the shared instance, so callers see images added later.
    /// </summary>
    public static ImageList GetImageList()
    {
        return imageListIconFromFile;
    }
}
