/*
 * Checks what the user information component shows before and after a user is set: its name, its
 * icon colour and the one journal line logged when its dialog is answered OK.
 */
using GallaTor.Domain.Authorization.Entities;
using GallaTor.Winforms.Core;
using Xunit;

namespace GallaTor.Tests.Winforms;

public sealed class UserInformationComponentTests : AvecJournal
{
    /// <summary>
    /// Every value is fixed except the administrator flag, so each case changes only that flag and
    /// the second SetUser argument.
    /// </summary>
    private sealed class Utilisateur(bool administrateur) : IUser
    {
        public string Login => "jdupont";
        public int Id => 7;
        public string Nom => "Dupont";
        public string Prenom => "Jean";
        public bool IsAdministrator => administrateur;
        public string Courriel => "jean.dupont@exemple.fr";
    }

    /// <summary>
    /// Compares one pixel as an ARGB integer, because Color equality also compares names.
    /// </summary>
    private static int Couleur(Icon icone) => icone.ToBitmap().GetPixel(8, 8).ToArgb();

    [Fact]
    public void SansUtilisateur_NonIdentifie()
    {
        using UserInformationComponent composant = new();

        Dialogue.Repondre("OK", composant.ShowMessageUserInformation);

        Assert.Equal(" Non identifié", composant.UserName);
        Assert.Equal(Color.Gray.ToArgb(), Couleur(composant.UserIcon));
        Assert.Equal(["Information | Information utilisateur | Aucun utilisateur actuellement paramétré. | Aucune"], Lignes);
    }

    /// <summary>
    /// An administrator gives red; a non-administrator gives green when the second flag is true and
    /// blue otherwise.
    /// </summary>
    [Theory]
    [InlineData(true, false, "Red")]
    [InlineData(false, true, "Green")]
    [InlineData(false, false, "Blue")]
    public void AvecUtilisateur_SonLoginSonIconeEtSesSixLignes(bool administrateur, bool reel, string couleur)
    {
        using UserInformationComponent composant = new();
        composant.SetUser(new Utilisateur(administrateur), reel);

        string titre = Dialogue.Repondre("OK", composant.ShowMessageUserInformation);

        Assert.Equal("jdupont", composant.UserName);
        Assert.Equal(Color.FromName(couleur).ToArgb(), Couleur(composant.UserIcon));
        Assert.Equal("Information utilisateur", titre);
        // The empty last entry makes the joined text end with a newline.
        string[] lignes = ["Login : jdupont", "Id : 7", "Nom : Dupont", "Prenom : Jean", $"IsAdministrator : {administrateur}", "Courriel : jean.dupont@exemple.fr", ""];
        Assert.Equal([$"Information | Information utilisateur | {string.Join(Environment.NewLine, lignes)} | Aucune"], Lignes);
    }
} // class
