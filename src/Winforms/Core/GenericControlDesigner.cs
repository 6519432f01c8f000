using System.Windows.Forms.Design;

namespace GallaTor.Winforms.Core;

/// <summary>
/// Permet de proposer un Designer de Control qui retourne les propriétés typés au lieu du Control en général
/// </summary>
public class GenericControlDesigner<T> : ControlDesigner where T : Control
{
    #region Public Properties
    /// <summary>
    /// Le contrôle portant l'ActionList
    /// </summary>
    public new T Control => (T)base.Control;
    #endregion Public Properties
}
