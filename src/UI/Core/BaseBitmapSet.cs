using GallaTor.Extensions;
using System.Diagnostics.CodeAnalysis;

namespace GallaTor.UI.Core;
/// <summary>
/// Maps integer indexes to bitmaps of one declared size; missing indexes yield a placeholder rather
/// than an error.
/// </summary>
public abstract class BaseBitmapSet
{
    /// <summary>
    /// Sommaire des images indicées par un chiffre
    /// </summary>
    private readonly Dictionary<int, Bitmap> _dic;

    /// <summary>
    /// Initialiser les propriétés
    /// </summary>
    /// <param name="size"></param>
    [SuppressMessage("", "CA2214:Do not call overridable methods in constructors", Justification = "<Il n'y a pas le choix>")]
    protected BaseBitmapSet(BitmapSetSize size)
    {
        // The dictionary starts empty; derived constructors fill it through AddImage or AddIcon.
        _dic = [];

        BitmapSize = size;
    }

    /// <summary>
    /// Taille des bitmaps embarquées
    /// </summary>
    /// <remarks>
    /// <para>
    /// La possibilité d'ajouter des Bitmaps de plusieurs tailles permet de laisser le .Net Framework choisir
    /// à l'impression de la meilleure qualité en fonction du support.
    /// </para>
    /// <para>
    /// Dans le cas d'impression sur un support possédant des résolutions identiques en x et y
    /// et des Bitmaps carrés, on choisira la résolution identique afin de gommer ou de retrouver
    /// les résolutions physiques
    /// </para>
    /// <para>
    /// Dans les autres cas, les Bitmaps ne sont pas carrés et les résolutions ne sont pas idnetiques on optera
    /// pour le rectangle le plus grand afin d'avoir le moins de perte
    /// </para>
    /// </remarks>
    public BitmapSetSize BitmapSize { get; }

    /// <summary>
    /// Never returns null for an absent index: it falls back to a placeholder bitmap chosen by
    /// BitmapSize.
    /// </summary>
    public Bitmap GrabImage(int idx)
    {
        // Si la clef existe retourner le Bitmap à l'indice donné
        if (_dic.TryGetValue(idx, out Bitmap? image))
        {
            // The stored instance is returned itself, so every caller shares it; disposing it
            // breaks later lookups.
            return image;
        }

        // Sinon on retourne le bitmap vide en fonction de la taille
        return BitmapSize switch
        {
            BitmapSetSize.Bitmap16 => CB_UI_Core.no_icon,
            BitmapSetSize.Bitmap32 => CB_UI_Core.no_icon_32,
            BitmapSetSize.Bitmap48 => CB_UI_Core.no_icon_48,
            BitmapSetSize.Bitmap64 => CB_UI_Core.no_icon_48,
            BitmapSetSize.Bitmap72 => CB_UI_Core.no_icon_48,
            _ => CB_UI_Core.no_icon_48,// on ajoute plutôt que planter
        };
    }

    /// <summary>
    /// Ajoute une image convertie depuis un Icône
    /// </summary>
    /// <remarks>
    /// Il a fallu adapter cette classe car les archives étaient des Icônes
    /// </remarks>
    protected void AddIcon(int idx, Icon icon)
    {
        // ToBitmap produces a new bitmap from the icon; the icon itself is not stored.
        ArgumentNullException.ThrowIfNull(icon);
        AddImage(idx, icon.ToBitmap());
    }

    /// <summary>
    /// Ajoute une image à la position demandée
    /// </summary>
    /// <param name="idx"> Indice de l'image </param>
    protected void AddImage(int idx, Bitmap image)
    {
        ArgumentNullException.ThrowIfNull(image);
        // Indexes are write-once: a duplicate throws instead of replacing, so a set cannot be
        // altered after construction.
        if (_dic.ContainsKey(idx))
        {
            throw new InvalidOperationException(CB_UI_Core.BaseIconSet_AddImage_InvalidOperatioException.ToFormatInvariant(idx));
        }
        _dic.Add(idx, image);
    }
}
