/*
 * Tests BaseBitmapSet through a small subclass that fills index 1 with a bitmap and index 2 with
 * an icon. Images come back by index, a missing index gives a square placeholder sized by the set,
 * and adding an index twice throws.
 */
using GallaTor.UI.Core;
using Xunit;

namespace GallaTor.Tests.UI;

public sealed class BaseBitmapSetTests
{
    private sealed class Jeu : BaseBitmapSet
    {
        public Jeu(BitmapSetSize taille, Bitmap image, Icon icone) : base(taille)
        {
            AddImage(1, image);
            AddIcon(2, icone);
        }

        public void Ajouter(int idx) => AddImage(idx, new Bitmap(1, 1));
    }

    [Fact]
    public void GrabImage_RendLesImagesAjoutees()
    {
        using Bitmap image = new(4, 4);
        Icon icone = SystemIcons.Information;

        Jeu jeu = new(BitmapSetSize.Bitmap16, image, icone);

        Assert.Same(image, jeu.GrabImage(1));
        // The icon is stored as an image, so only its size is compared, not its identity.
        Assert.Equal(icone.Size, jeu.GrabImage(2).Size);
    }

    /// <summary>
    /// Index 9 is never added; the Bitmap72 case expects a 48-pixel side, not 72.
    /// </summary>
    [Theory]
    [InlineData(BitmapSetSize.Bitmap16, 16)]
    [InlineData(BitmapSetSize.Bitmap32, 32)]
    [InlineData(BitmapSetSize.Bitmap72, 48)]
    public void GrabImage_UnIndiceAbsent_RendLeRemplacantDeSaTaille(BitmapSetSize taille, int cote)
    {
        Jeu jeu = new(taille, new Bitmap(4, 4), SystemIcons.Information);

        Assert.Equal(new Size(cote, cote), jeu.GrabImage(9).Size);
    }

    [Fact]
    public void AddImage_UnIndiceEnDouble_Leve()
    {
        Jeu jeu = new(BitmapSetSize.Bitmap16, new Bitmap(4, 4), SystemIcons.Information);
        jeu.Ajouter(3);

        // Index 3 is first added by Ajouter and then added again, and the message names the index
        // in brackets.
        InvalidOperationException ex = Assert.Throws<InvalidOperationException>(() => jeu.Ajouter(3));

        Assert.Equal("Image with index [3] already exists", ex.Message);
    }
} // class
