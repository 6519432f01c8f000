using static System.FormattableString;

namespace GallaTor.Common;

/// <summary>
/// Classe de base des messages destinés à l'utilisateur
/// </summary>
/// <remarks>
/// Chaque appel construit un <see cref="UserMessageEventArgs"/> et le confie à <see cref="OnMessage"/>,
/// que la classe dérivée surcharge pour le présenter
/// </remarks>
public abstract class BaseUserMessage
{
    #region Protected Properties

    /// <summary>
    /// Journal recevant les messages traités, null pour ne rien journaliser
    /// </summary>
    protected abstract BaseLogWriter? InnerLogWriter { get; }

    #endregion Protected Properties

    #region Public Methods

    /// <summary>
    /// Présenter une erreur critique
    /// </summary>
    public void MessageCritical(string titre, string message) => Message(UserMessageType.Critical, titre, message, UserMessageQuestionType.OK);

    /// <summary>
    /// Présenter une erreur
    /// </summary>
    public void MessageError(string titre, string message) => Message(UserMessageType.Error, titre, message, UserMessageQuestionType.OK);

    /// <summary>
    /// Présenter une information
    /// </summary>
    public void MessageInformation(string titre, string message) => Message(UserMessageType.Information, titre, message, UserMessageQuestionType.OK);

    /// <summary>
    /// Poser une question à l'utilisateur
    /// </summary>
    /// <returns>La réponse de l'utilisateur</returns>
    public UserMessageResponse MessageQuestion(string titre, string message, UserMessageQuestionType questionType) => Message(UserMessageType.Question, titre, message, questionType);

    /// <summary>
    /// Présenter un avertissement
    /// </summary>
    public void MessageWarning(string titre, string message) => Message(UserMessageType.Warning, titre, message, UserMessageQuestionType.OK);

    #endregion Public Methods

    #region Protected Methods

    /// <summary>
    /// Traiter le message : la classe de base l'écrit, avec la réponse, dans le journal s'il y en a un
    /// </summary>
    protected virtual void OnMessage(UserMessageEventArgs eMessageArgs)
    {
        InnerLogWriter?.WriteLine(Invariant($"{eMessageArgs.TypeMessage} | {eMessageArgs.Titre} | {eMessageArgs.Message} | {eMessageArgs.Reponse}"));
    }

    #endregion Protected Methods

    #region Private Methods

    /// <summary>
    /// Construire le message, le traiter et retourner la réponse
    /// </summary>
    private UserMessageResponse Message(UserMessageType typeMessage, string titre, string message, UserMessageQuestionType questionType)
    {
        UserMessageEventArgs eMessageArgs = new(typeMessage, titre, message, questionType);
        OnMessage(eMessageArgs);
        return eMessageArgs.Reponse;
    }

    #endregion Private Methods
} // class
