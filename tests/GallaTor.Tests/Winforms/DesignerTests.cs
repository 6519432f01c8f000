/*
 * Hosts components on a DesignSurface to check three things. GenericControlDesigner becomes the
 * designer of a control whose attribute names it. DesignModeHelper tells components on the
 * surface, and their children, from free ones. GenericDesignerActionList sets the same-named
 * property of its target and throws for a name the target lacks.
 */
using GallaTor.Winforms.Core;
using System.ComponentModel;
using System.ComponentModel.Design;
using Xunit;

namespace GallaTor.Tests.Winforms;

/// <summary>
/// This attribute is what leads the host to create GenericControlDesigner for the control.
/// </summary>
[Designer(typeof(GenericControlDesigner<ControleDessine>))]
public class ControleDessine : Control
{
}

public sealed class ListeActions(Button bouton) : GenericDesignerActionList<Button>(bouton)
{
    /// <summary>
    /// Setter only; SetValue assigns the Button property that has the same name as this one, Text
    /// here.
    /// </summary>
    public string Text { set => SetValue(value); }

    /// <summary>
    /// Button has no property of this name, so setting it is expected to throw.
    /// </summary>
    public string Inconnue { set => SetValue(value); }
}

public sealed class DesignerTests : IDisposable
{
    private readonly DesignSurface _surface = new();
    private readonly IDesignerHost _host;

    public DesignerTests()
    {
        // La surface de Mono tient lieu de l'hôte du concepteur de Visual Studio
        _surface.BeginLoad(typeof(Form));
        // Available once BeginLoad has run; CreateComponent then places each new component on the
        // surface.
        _host = (IDesignerHost)_surface.GetService(typeof(IDesignerHost));
    }

    public void Dispose() => _surface.Dispose();

    [Fact]
    public void GenericControlDesigner_EstLeDesignerDuControle_EtLeRendType()
    {
        ControleDessine controle = (ControleDessine)_host.CreateComponent(typeof(ControleDessine));

        GenericControlDesigner<ControleDessine> designer = Assert.IsType<GenericControlDesigner<ControleDessine>>(_host.GetDesigner(controle));

        Assert.Same(controle, designer.Control);
    }

    [Fact]
    public void DesignModeHelper_ReconnaitCeQuiEstSurLaSurface()
    {
        Control controle = (Control)_host.CreateComponent(typeof(ControleDessine));
        // The child is never created by the host and counts as in design mode only through its
        // parent.
        Control enfant = new();
        controle.Controls.Add(enfant);

        Assert.True(DesignModeHelper.EvaluateControlDesignMode(controle));
        Assert.True(DesignModeHelper.EvaluateControlDesignMode(enfant));
        Assert.True(DesignModeHelper.EvaluateComponentDesignMode((Component)_host.CreateComponent(typeof(Component))));
        // Instances created outside the host are expected to report false.
        Assert.False(DesignModeHelper.EvaluateControlDesignMode(new Control()));
        Assert.False(DesignModeHelper.EvaluateComponentDesignMode(new Component()));
    }

    [Fact]
    public void GenericDesignerActionList_AffecteLaProprieteDeMemeNom()
    {
        using Button bouton = new();
        ListeActions liste = new(bouton);

        liste.Text = "Valider";
        InvalidOperationException ex = Assert.Throws<InvalidOperationException>(() => liste.Inconnue = "x");

        Assert.Equal("Valider", bouton.Text);
        Assert.Equal($"Unable to find a PropertyDescriptor on managed type '{typeof(ListeActions).FullName}' for property 'Inconnue", ex.Message);
    }
} // class
