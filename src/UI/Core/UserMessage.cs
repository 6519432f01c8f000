namespace GallaTor.UI.Core;

/// <summary>
/// Accès direct aux messages utilisateur de la bibliothèque, présentés par un <see cref="WinformMessageBox"/> qui journalise
/// </summary>
public static class UserMessage
{
    /// <summary>
    /// Présenter une information à l'utilisateur
    /// </summary>
    public static void MessageInformation(string titre, string message)
    {
        new WinformMessageBox(true).MessageInformation(titre, message);
    }
} // class
