namespace GallaTor.Common;

/// <summary>
/// Message destiné à l'utilisateur, et la réponse de celui-ci
/// </summary>
public class UserMessageEventArgs : EventArgs
{
    /// <summary>
    /// Initialiser le message
    /// </summary>
    public UserMessageEventArgs(UserMessageType typeMessage, string titre, string message, UserMessageQuestionType questionType)
    {
        TypeMessage = typeMessage;
        Titre = titre;
        Message = message;
        QuestionType = questionType;
    }

    /// <summary>
    /// Nature du message
    /// </summary>
    public UserMessageType TypeMessage { get; }

    /// <summary>
    /// Titre du message
    /// </summary>
    public string Titre { get; }

    /// <summary>
    /// Texte du message
    /// </summary>
    public string Message { get; }

    /// <summary>
    /// Boutons proposés à l'utilisateur
    /// </summary>
    public UserMessageQuestionType QuestionType { get; }

    /// <summary>
    /// Réponse de l'utilisateur, <see cref="UserMessageResponse.Aucune"/> tant qu'il n'a pas répondu
    /// </summary>
    public UserMessageResponse Reponse { get; set; }
} // class
