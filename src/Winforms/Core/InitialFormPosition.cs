namespace GallaTor.Winforms.Core;

/// <summary>
/// Default position of Winforms
/// </summary>
public enum InitialFormPosition : int
{
    /// <summary>
    /// Use current mode
    /// </summary>
    Defaut,
    /// <summary>
    /// Center on Owner
    /// </summary>
    CentrerOwner,
    /// <summary>
    /// Center on Mdi parent
    /// </summary>
    CentrerMdiParent,
    /// <summary>
    /// center on the screen
    /// </summary>
    CentrerEcran

} // enum
