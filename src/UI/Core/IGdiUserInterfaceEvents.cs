namespace GallaTor.UI.Core;

/// <summary>
/// Demandes d'interface émises par un composant de sortie graphique (IGdiGraphicsOutput)
/// </summary>
/// <remarks>
/// Implémentée par le composant de sortie de l'application, qui la confie à ConnectBaseFormEvents
/// </remarks>
public interface IGdiUserInterfaceEvents
{
    /// <summary>
    /// Demande de rafraîchir l'interface
    /// </summary>
    event EventHandler? UIRefresh;

    /// <summary>
    /// Demande de compter les éléments
    /// </summary>
    event EventHandler? UICompteElements;

    /// <summary>
    /// Demande de mettre le curseur de la souris en mode normal
    /// </summary>
    event EventHandler? UICursorSetDefaut;

    /// <summary>
    /// Demande de mettre le curseur de la souris en mode sablier
    /// </summary>
    event EventHandler? UICursorSetHourglass;

    /// <summary>
    /// Demande d'initialiser la barre de progression
    /// </summary>
    event EventHandler<ProgressBarInitializeEventArgs>? UIProgressBarInitialize;

    /// <summary>
    /// Demande de réinitialiser la barre de progression
    /// </summary>
    event EventHandler? UIProgressBarReset;

    /// <summary>
    /// Demande de mettre à jour la barre de progression
    /// </summary>
    event EventHandler<ProgressBarSetValueEventArgs>? UIProgressBarSetValue;

    /// <summary>
    /// Demande de mettre à zéro la barre d'état
    /// </summary>
    event EventHandler? UIResetAllStatusInfo;

    /// <summary>
    /// Demande d'effacer la barre d'état
    /// </summary>
    event EventHandler? UIStatusClearInfo;

    /// <summary>
    /// Demande de mettre à jour la barre d'état
    /// </summary>
    event EventHandler<StatusSetInfoEventArgs>? UIStatusSetInfo;

    /// <summary>
    /// Demande d'afficher la fenêtre de choix d'éléments
    /// </summary>
    event EventHandler<ChooseOptionsEventArgs>? UIChooseOptionsUI;

    /// <summary>
    /// Demande d'afficher la fenêtre de choix de l'imprimante
    /// </summary>
    event EventHandler<ChoosePrinterEventArgs>? UIChoosePrinterUI;

    /// <summary>
    /// Demande d'afficher la fenêtre de prévisualisation d'un état
    /// </summary>
    event EventHandler<GdiPrintPreviewEventArgs>? UIGdiPrintPreviewUI;
} // interface
