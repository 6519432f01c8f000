/*
 * Shows real message boxes through Dialogue.Repondre and checks the title shown, the answer
 * returned and the line written to the in-memory journal that AvecJournal installs. That line has
 * the form type | title | text | answer.
 */
using GallaTor.Common;
using GallaTor.UI.Core;
using Xunit;

namespace GallaTor.Tests.UI;

public sealed class WinformMessageBoxTests : AvecJournal
{
    [Theory]
    [InlineData(UserMessageType.Information)]
    [InlineData(UserMessageType.Warning)]
    [InlineData(UserMessageType.Error)]
    [InlineData(UserMessageType.Critical)]
    public void ChaqueGenre_MontreSonTitre_EtJournaliseSonTexte(UserMessageType type)
    {
        WinformMessageBox boite = new(true);
        // Critical takes the default arm; Question is tested apart because it returns an answer.
        Action<string, string> message = type switch
        {
            UserMessageType.Information => boite.MessageInformation,
            UserMessageType.Warning => boite.MessageWarning,
            UserMessageType.Error => boite.MessageError,
            _ => boite.MessageCritical,
        };

        string titre = Dialogue.Repondre("OK", () => message("Titre", "Texte"));

        Assert.Equal("Titre", titre);
        // For these kinds the expected line ends in Aucune, since no answer is recorded.
        Assert.Equal([$"{type} | Titre | Texte | Aucune"], Lignes);
    }

    [Theory]
    [InlineData("Yes", UserMessageResponse.Yes)]
    [InlineData("No", UserMessageResponse.No)]
    [InlineData("Cancel", UserMessageResponse.Cancel)]
    public void UneQuestion_RetourneLeBoutonClique(string bouton, UserMessageResponse attendue)
    {
        UserMessageResponse reponse = UserMessageResponse.Aucune;

        // YesNoCancel offers all three buttons named in the data, so each case clicks one and
        // expects the matching response.
        string titre = Dialogue.Repondre(bouton, () => reponse = new WinformMessageBox(true).MessageQuestion("Titre", "Continuer ?", UserMessageQuestionType.YesNoCancel));

        Assert.Equal("Titre", titre);
        Assert.Equal(attendue, reponse);
        Assert.Equal([$"Question | Titre | Continuer ? | {attendue}"], Lignes);
    }

    [Fact]
    public void SansJournalisation_RienNEstEcrit()
    {
        // With false the test expects no journal line at all, even though a journal is installed.
        Dialogue.Repondre("OK", () => new WinformMessageBox(false).MessageInformation("Titre", "Texte"));

        Assert.Empty(Lignes);
    }
} // class
