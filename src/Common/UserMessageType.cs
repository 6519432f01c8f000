namespace GallaTor.Common;

/// <summary>
/// Nature d'un message destiné à l'utilisateur
/// </summary>
public enum UserMessageType
{
    /// <summary>
    /// Message d'information
    /// </summary>
    Information,
    /// <summary>
    /// Avertissement
    /// </summary>
    Warning,
    /// <summary>
    /// Question attendant une réponse
    /// </summary>
    Question,
    /// <summary>
    /// Erreur
    /// </summary>
    Error,
    /// <summary>
    /// Erreur critique
    /// </summary>
    Critical

} // enum
