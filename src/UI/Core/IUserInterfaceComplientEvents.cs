namespace GallaTor.UI.Core;

/// <summary>
/// Demandes qu'un enfant, composant ou contrôle, adresse à son parent
/// </summary>
/// <remarks>
/// Le parent lie ainsi tout enfant à sa barre d'état, sa barre de progression, son curseur et ses fenêtres d'impression
/// </remarks>
public interface IUserInterfaceComplientEvents
{
    /// <summary>
    /// Demande d'afficher la fenêtre de choix d'éléments
    /// </summary>
    event EventHandler<ChooseOptionsEventArgs>? ParentRequireChooseOptionsUI;

    /// <summary>
    /// Demande d'afficher la fenêtre de choix de l'imprimante
    /// </summary>
    event EventHandler<ChoosePrinterEventArgs>? ParentRequireChoosePrinterUI;

    /// <summary>
    /// Demande de compter les éléments
    /// </summary>
    event EventHandler? ParentRequireCompteElements;

    /// <summary>
    /// Demande de mettre le curseur de la souris en mode normal
    /// </summary>
    event EventHandler? ParentRequireCursorSetDefaut;

    /// <summary>
    /// Demande de mettre le curseur de la souris en mode sablier
    /// </summary>
    event EventHandler? ParentRequireCursorSetHourglass;

    /// <summary>
    /// Demande d'afficher la fenêtre de prévisualisation d'un état
    /// </summary>
    event EventHandler<GdiPrintPreviewEventArgs>? ParentRequireGdiPrintPreviewUI;

    /// <summary>
    /// Demande d'initialiser la barre de progression
    /// </summary>
    event EventHandler<ProgressBarInitializeEventArgs>? ParentRequireProgressBarInitialize;

    /// <summary>
    /// Demande de réinitialiser la barre de progression
    /// </summary>
    event EventHandler? ParentRequireProgressBarReset;

    /// <summary>
    /// Demande de mettre à jour la barre de progression
    /// </summary>
    event EventHandler<ProgressBarSetValueEventArgs>? ParentRequireProgressBarSetValue;

    /// <summary>
    /// Demande de mettre à zéro la barre d'état
    /// </summary>
    event EventHandler? ParentRequireResetAllStatusInfo;

    /// <summary>
    /// Demande d'effacer la barre d'état
    /// </summary>
    event EventHandler? ParentRequireStatusClearInfo;

    /// <summary>
    /// Demande de mettre à jour la barre d'état
    /// </summary>
    event EventHandler<StatusSetInfoEventArgs>? ParentRequireStatusSetInfo;
} // interface
