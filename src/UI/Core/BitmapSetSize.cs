namespace GallaTor.UI.Core;

/// <summary>
/// Taille des bitmaps d'un <see cref="BaseBitmapSet"/>
/// </summary>
public enum BitmapSetSize
{
    /// <summary>
    /// Bitmaps de 16x16
    /// </summary>
    Bitmap16,
    /// <summary>
    /// Bitmaps de 32x32
    /// </summary>
    Bitmap32,
    /// <summary>
    /// Bitmaps de 48x48
    /// </summary>
    Bitmap48,
    /// <summary>
    /// Bitmaps de 64x64
    /// </summary>
    Bitmap64,
    /// <summary>
    /// Bitmaps de 72x72
    /// </summary>
    Bitmap72

} // enum
