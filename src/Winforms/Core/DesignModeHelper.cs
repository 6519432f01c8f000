using System.ComponentModel;
using System.Diagnostics;

namespace GallaTor.Winforms.Core;
public class DesignModeHelper
{
    public static bool EvaluateControlDesignMode(Control ctrl)
    {
        // Check the licence first because we could paint the control during the designer load
        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        {
            // The license context reports Designtime while the designer is creating the component,
            // before any Site exists.
            return true;
        }

        // Walks up the parent chain because a nested control has no site of its own; only its
        // sited top-level container does.
        for (Control? root = ctrl; root is not null; root = root.Parent)
        {
            if (root.Site is not null && root.Site.DesignMode)
            {
                return true;
            }
        }

        // Final fallback for the Visual Studio host process, named "devenv", covering code that
        // runs outside both earlier checks.
        return Process.GetCurrentProcess().ProcessName == "devenv";
    }
    public static bool EvaluateComponentDesignMode(Component cpnt)
    {
        // Check the licence first because we could paint the control during the designer load
        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        {
            return true;
        }

        // Unlike the control version there is no parent chain to walk, only the component's own
        // Site.
        if (cpnt.Site is not null && cpnt.Site.DesignMode)
        {
            return true;
        }

        return Process.GetCurrentProcess().ProcessName == "devenv";
    }
}
