namespace GallaTor.UI.Core;

/// <summary>
/// Demande d'affichage de la fenêtre de prévisualisation d'un état
/// </summary>
public class GdiPrintPreviewEventArgs : EventArgs
{
} // class
