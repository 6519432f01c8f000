namespace GallaTor.UI.Core;

/// <summary>
/// Demande d'affichage de la fenêtre de choix d'éléments
/// </summary>
public class ChooseOptionsEventArgs : EventArgs
{
} // class
