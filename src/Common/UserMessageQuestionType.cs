namespace GallaTor.Common;

/// <summary>
/// Boutons proposés avec un message
/// </summary>
/// <remarks>
/// Les valeurs sont celles de System.Windows.Forms.MessageBoxButtons, vers lequel elles sont converties directement
/// </remarks>
public enum UserMessageQuestionType
{
    /// <summary>
    /// OK
    /// </summary>
    OK = 0,
    /// <summary>
    /// OK et Annuler
    /// </summary>
    OKCancel = 1,
    /// <summary>
    /// Abandonner, Réessayer et Ignorer
    /// </summary>
    AbortRetryIgnore = 2,
    /// <summary>
    /// Oui, Non et Annuler
    /// </summary>
    YesNoCancel = 3,
    /// <summary>
    /// Oui et Non
    /// </summary>
    YesNo = 4,
    /// <summary>
    /// Réessayer et Annuler
    /// </summary>
    RetryCancel = 5

} // enum
