namespace GallaTor.UI.Core;

/// <summary>
/// Demande de mise à jour de la barre d'état
/// </summary>
public class StatusSetInfoEventArgs : EventArgs
{
    #region Public Constructors

    /// <summary>
    /// Initialiser la demande, sans traitement des messages en attente
    /// </summary>
    public StatusSetInfoEventArgs(int iconIndex, string message)
        : this(iconIndex, message, false, [])
    {
    }

    /// <summary>
    /// Initialiser la demande
    /// </summary>
    public StatusSetInfoEventArgs(int iconIndex, string message, bool doEvents)
        : this(iconIndex, message, doEvents, [])
    {
    }

    /// <summary>
    /// Initialiser la demande avec des données additionnelles, sans traitement des messages en attente
    /// </summary>
    public StatusSetInfoEventArgs(int iconIndex, string message, IReadOnlyCollection<object> extraData)
        : this(iconIndex, message, false, extraData)
    {
    }

    /// <summary>
    /// Initialiser la demande avec des données additionnelles
    /// </summary>
    /// <param name="iconIndex">Indice de l'icône à afficher</param>
    /// <param name="message">Texte à afficher</param>
    /// <param name="doEvents">Indique si le parent doit traiter les messages en attente après l'affichage</param>
    /// <param name="extraData">Données additionnelles</param>
    public StatusSetInfoEventArgs(int iconIndex, string message, bool doEvents, IReadOnlyCollection<object> extraData)
    {
        IconIndex = iconIndex;
        Message = message;
        DoEvents = doEvents;
        ExtraData = extraData;
    }

    #endregion Public Constructors

    #region Public Properties

    /// <summary>
    /// Indique si le parent doit traiter les messages en attente après l'affichage
    /// </summary>
    public bool DoEvents { get; }

    /// <summary>
    /// Données additionnelles
    /// </summary>
    public IReadOnlyCollection<object> ExtraData { get; }

    /// <summary>
    /// Indice de l'icône à afficher
    /// </summary>
    public int IconIndex { get; }

    /// <summary>
    /// Texte à afficher
    /// </summary>
    public string Message { get; }

    #endregion Public Properties
} // class
