namespace GallaTor.Common;

/// <summary>
/// Réponse de l'utilisateur à un message
/// </summary>
public enum UserMessageResponse
{
    /// <summary>
    /// Pas de réponse
    /// </summary>
    Aucune,
    /// <summary>
    /// OK
    /// </summary>
    OK,
    /// <summary>
    /// Annuler
    /// </summary>
    Cancel,
    /// <summary>
    /// Abandonner
    /// </summary>
    Abort,
    /// <summary>
    /// Réessayer
    /// </summary>
    Retry,
    /// <summary>
    /// Ignorer
    /// </summary>
    Ignore,
    /// <summary>
    /// Oui
    /// </summary>
    Yes,
    /// <summary>
    /// Non
    /// </summary>
    No

} // enum
