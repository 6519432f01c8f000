using System.Reflection;
using System.Windows.Forms;

namespace GallaTor.Extensions;

/// <summary>
/// Provides Control extensions.
/// </summary>
internal static class ControlExtensions
{
    /// <summary>
    /// Resolves the design mode.
    /// </summary>
    /// <param name="ctrl">The control.</param>
    /// <returns><c>true</c> if this control is in design mode, else <c>false</c></returns>
    public static bool? ResolveDesignMode(this Control ctrl)
    {
        // DesignMode is protected, hence the non-public reflection lookup.
        PropertyInfo? objPropertyInfo = ctrl.GetType().GetProperty("DesignMode", BindingFlags.Instance | BindingFlags.NonPublic);

        if (objPropertyInfo is null)
        {
            // A control type without the property is reported as not in design mode.
            return false;
        }

        bool? bCurrent = (bool?)objPropertyInfo.GetValue(ctrl, null);

        // Design mode is resolved up the parent chain, because a child can report false while its
        // container is being designed.
        if (ctrl.Parent is not null)
        {
            bool? bParent = ResolveDesignMode(ctrl.Parent);

            // The control's own value is kept when it is true, or when it has no value and the
            // parent's is false or missing; otherwise the parent's value wins.
            bCurrent = bCurrent.GetValueOrDefault() || (!bParent.GetValueOrDefault() && !bCurrent.HasValue) ? bCurrent : bParent;
        }

        return bCurrent;
    } // ResolveDesignMode()
} // class
