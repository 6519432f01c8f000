namespace GallaTor.UI.Core;

/// <summary>
/// Demande de mise à jour de la barre de progression
/// </summary>
public class ProgressBarSetValueEventArgs : EventArgs
{
    /// <summary>
    /// Initialiser la demande
    /// </summary>
    /// <param name="valeur">Nouvelle valeur de la barre de progression</param>
    public ProgressBarSetValueEventArgs(int valeur) => Valeur = valeur;

    /// <summary>
    /// Nouvelle valeur de la barre de progression
    /// </summary>
    public int Valeur { get; }
} // class
