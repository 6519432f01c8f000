namespace GallaTor.UI.Core;

/// <summary>
/// Demande d'initialisation de la barre de progression
/// </summary>
public class ProgressBarInitializeEventArgs : EventArgs
{
    /// <summary>
    /// Initialiser la demande
    /// </summary>
    /// <param name="maximum">Valeur maximale de la barre de progression</param>
    public ProgressBarInitializeEventArgs(int maximum) => Maximum = maximum;

    /// <summary>
    /// Valeur maximale de la barre de progression
    /// </summary>
    public int Maximum { get; }
} // class
