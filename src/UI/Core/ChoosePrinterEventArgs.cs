namespace GallaTor.UI.Core;

/// <summary>
/// Demande d'affichage de la fenêtre de choix de l'imprimante
/// </summary>
public class ChoosePrinterEventArgs : EventArgs
{
} // class
