/*
 * Runs the same checks against a BaseComponent and a BaseUserControl subclass. Each protected
 * Parent request reaches the matching ParentRequire event with the child as sender and the given
 * arguments. ConnectBaseFormEvents relays a source's requests until DisconnectBaseFormEvents,
 * BeginInit then EndInit raise Initialized once, and LegacyAppContext.Services is read when a
 * child is built. Protected base members are reached by reflection, and requests are recorded by
 * handlers set up as a parent form would.
 */
using GallaTor.Hosting;
using GallaTor.UI.Core;
using GallaTor.Winforms.Core;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Xunit;

namespace GallaTor.Tests.Winforms;

/// <summary>
/// Lets the shared tests read the refresh count from either child type.
/// </summary>
public interface IRafraichi
{
    int Rafraichissements { get; }
}

public sealed class Composant : BaseComponent, IRafraichi
{
    public int Rafraichissements { get; private set; }

    /// <summary>
    /// Counts refresh requests that reached the child itself rather than its parent.
    /// </summary>
    protected override void OnUIRefresh(EventArgs e) => Rafraichissements++;
}

public sealed class Controle : BaseUserControl, IRafraichi
{
    public int Rafraichissements { get; private set; }

    protected override void OnUIRefresh(EventArgs e) => Rafraichissements++;
}

/// <summary>
/// Les mêmes demandes au parent, depuis un composant et depuis un contrôle
/// </summary>
public sealed class EnfantTests
{
#pragma warning disable CS0067 // levés par Lever
    /// <summary>
    /// Implements every event of the source interface so a child can subscribe to all of them;
    /// Lever reads the private delegate field that a field-like event keeps under its own name and
    /// invokes it, doing nothing when no one is subscribed.
    /// </summary>
    private sealed class Source : IGdiUserInterfaceEvents
    {
        public event EventHandler? UIRefresh;
        public event EventHandler? UICompteElements;
        public event EventHandler? UICursorSetDefaut;
        public event EventHandler? UICursorSetHourglass;
        public event EventHandler<ProgressBarInitializeEventArgs>? UIProgressBarInitialize;
        public event EventHandler? UIProgressBarReset;
        public event EventHandler<ProgressBarSetValueEventArgs>? UIProgressBarSetValue;
        public event EventHandler? UIResetAllStatusInfo;
        public event EventHandler? UIStatusClearInfo;
        public event EventHandler<StatusSetInfoEventArgs>? UIStatusSetInfo;
        public event EventHandler<ChooseOptionsEventArgs>? UIChooseOptionsUI;
        public event EventHandler<ChoosePrinterEventArgs>? UIChoosePrinterUI;
        public event EventHandler<GdiPrintPreviewEventArgs>? UIGdiPrintPreviewUI;

        public void Lever(string evenement, EventArgs e) =>
            ((Delegate?)typeof(Source).GetField(evenement, BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(this))?.DynamicInvoke(this, e);
    }
#pragma warning restore CS0067

    /// <summary>
    /// Each theory runs once per child type.
    /// </summary>
    public static TheoryData<Type> Enfants => [typeof(Composant), typeof(Controle)];

    private static IComponent Creer(Type type) => (IComponent)Activator.CreateInstance(type)!;

    /// <summary>
    /// Appeler une méthode protégée de la classe de base, comme le ferait la classe dérivée
    /// </summary>
    private static void Appeler(object enfant, string methode, params object?[] args)
    {
        // Searches the direct base type and matches on name and argument count, so the
        // two-argument and three-argument ParentStatusSetInfo are told apart; Single throws if a
        // name and count match none or several.
        MethodInfo info = enfant.GetType().BaseType!.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                                                    .Single(m => m.Name == methode && m.GetParameters().Length == args.Length);
        try
        {
            info.Invoke(enfant, args);
        }
        catch (TargetInvocationException ex)
        {
            // Rethrows the inner exception with its stack, so Assert.Throws sees
            // ArgumentNullException rather than TargetInvocationException.
            ExceptionDispatchInfo.Capture(ex.InnerException!).Throw();
        }
    }

    /// <summary>
    /// Reads protected base properties such as Initializing, HasDIServices or Services.
    /// </summary>
    private static object Lire(object enfant, string propriete) =>
        enfant.GetType().BaseType!.GetProperty(propriete, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)!.GetValue(enfant)!;

    /// <summary>
    /// Lier les demandes de l'enfant comme le fait une fenêtre parente
    /// </summary>
    private static List<(string Nom, object? Emetteur, EventArgs Args)> Ecouter(IUserInterfaceComplientEvents enfant)
    {
        // Records each request in arrival order; names drop the ParentRequire prefix so they match
        // the source event names without their UI prefix.
        List<(string, object?, EventArgs)> recues = [];
        enfant.ParentRequireChooseOptionsUI += (s, e) => recues.Add(("ChooseOptionsUI", s, e));
        enfant.ParentRequireChoosePrinterUI += (s, e) => recues.Add(("ChoosePrinterUI", s, e));
        enfant.ParentRequireCompteElements += (s, e) => recues.Add(("CompteElements", s, e));
        enfant.ParentRequireCursorSetDefaut += (s, e) => recues.Add(("CursorSetDefaut", s, e));
        enfant.ParentRequireCursorSetHourglass += (s, e) => recues.Add(("CursorSetHourglass", s, e));
        enfant.ParentRequireGdiPrintPreviewUI += (s, e) => recues.Add(("GdiPrintPreviewUI", s, e));
        enfant.ParentRequireProgressBarInitialize += (s, e) => recues.Add(("ProgressBarInitialize", s, e));
        enfant.ParentRequireProgressBarReset += (s, e) => recues.Add(("ProgressBarReset", s, e));
        enfant.ParentRequireProgressBarSetValue += (s, e) => recues.Add(("ProgressBarSetValue", s, e));
        enfant.ParentRequireResetAllStatusInfo += (s, e) => recues.Add(("ResetAllStatusInfo", s, e));
        enfant.ParentRequireStatusClearInfo += (s, e) => recues.Add(("StatusClearInfo", s, e));
        enfant.ParentRequireStatusSetInfo += (s, e) => recues.Add(("StatusSetInfo", s, e));
        return recues;
    }

    private static void ToutDemander(object enfant, ChooseOptionsEventArgs options, ChoosePrinterEventArgs imprimante)
    {
        Appeler(enfant, "ParentChooseOptionsUI", options);
        Appeler(enfant, "ParentChoosePrinterUI", imprimante);
        Appeler(enfant, "ParentCompteElements");
        Appeler(enfant, "ParentCursorSetDefaut");
        Appeler(enfant, "ParentCursorSetHourglass");
        // 10 and 4 are checked later as Maximum and Valeur.
        Appeler(enfant, "ParentProgressBarInitialize", 10);
        Appeler(enfant, "ParentProgressBarReset");
        Appeler(enfant, "ParentProgressBarSetValue", 4);
        Appeler(enfant, "ParentResetAllStatusInfo");
        Appeler(enfant, "ParentStatusClearInfo");
        Appeler(enfant, "ParentStatusSetInfo", 2, "Prêt");
        Appeler(enfant, "ParentStatusSetInfo", 3, "Calcul", true);
        // RefreshUI is not a parent request: it is expected to reach the child's OnUIRefresh only,
        // adding to the count and to no list.
        Appeler(enfant, "RefreshUI");
    }

    [Theory]
    [MemberData(nameof(Enfants))]
    public void ChaqueDemande_ArriveAuParent_AvecLEnfantEtSesValeurs(Type type)
    {
        using IComponent enfant = Creer(type);
        ChooseOptionsEventArgs options = new();
        ChoosePrinterEventArgs imprimante = new();
        // A first round with no handler attached checks that unheard requests do not throw; its
        // refresh still counts, hence 2 at the end.
        ToutDemander(enfant, options, imprimante);
        List<(string Nom, object? Emetteur, EventArgs Args)> recues = Ecouter((IUserInterfaceComplientEvents)enfant);

        ToutDemander(enfant, options, imprimante);

        // Twelve entries: ten single requests plus the two ParentStatusSetInfo calls.
        Assert.Equal(["ChooseOptionsUI", "ChoosePrinterUI", "CompteElements", "CursorSetDefaut", "CursorSetHourglass", "ProgressBarInitialize",
                      "ProgressBarReset", "ProgressBarSetValue", "ResetAllStatusInfo", "StatusClearInfo", "StatusSetInfo", "StatusSetInfo"],
                     recues.Select(r => r.Nom));
        Assert.All(recues, r => Assert.Same(enfant, r.Emetteur));
        // Same instances, so the args object passes through unchanged, not a copy.
        Assert.Same(options, recues[0].Args);
        Assert.Same(imprimante, recues[1].Args);
        Assert.Equal(10, ((ProgressBarInitializeEventArgs)recues[5].Args).Maximum);
        Assert.Equal(4, ((ProgressBarSetValueEventArgs)recues[7].Args).Valeur);
        // Entries 10 and 11 come from the two-argument and three-argument calls; the shorter one
        // leaves DoEvents false.
        StatusSetInfoEventArgs etat = (StatusSetInfoEventArgs)recues[10].Args, etatDoEvents = (StatusSetInfoEventArgs)recues[11].Args;
        Assert.Equal((2, "Prêt", false), (etat.IconIndex, etat.Message, etat.DoEvents));
        Assert.Equal((3, "Calcul", true), (etatDoEvents.IconIndex, etatDoEvents.Message, etatDoEvents.DoEvents));
        // One refresh per ToutDemander round.
        Assert.Equal(2, ((IRafraichi)enfant).Rafraichissements);
    }

    [Theory]
    [MemberData(nameof(Enfants))]
    public void ConnectBaseFormEvents_RelaieChaqueDemandeDeLaSource_JusquADisconnect(Type type)
    {
        using IComponent enfant = Creer(type);
        List<(string Nom, object? Emetteur, EventArgs Args)> recues = Ecouter((IUserInterfaceComplientEvents)enfant);
        Source source = new();
        (string Evenement, EventArgs Args)[] demandes =
        [
            ("UIRefresh", new EventArgs()), ("UICompteElements", new EventArgs()), ("UICursorSetDefaut", new EventArgs()),
            ("UICursorSetHourglass", new EventArgs()), ("UIProgressBarInitialize", new ProgressBarInitializeEventArgs(10)),
            ("UIProgressBarReset", new EventArgs()), ("UIProgressBarSetValue", new ProgressBarSetValueEventArgs(4)),
            ("UIResetAllStatusInfo", new EventArgs()), ("UIStatusClearInfo", new EventArgs()), ("UIStatusSetInfo", new StatusSetInfoEventArgs(1, "x")),
            ("UIChooseOptionsUI", new ChooseOptionsEventArgs()), ("UIChoosePrinterUI", new ChoosePrinterEventArgs()),
            ("UIGdiPrintPreviewUI", new GdiPrintPreviewEventArgs()),
        ];
        // Raises all thirteen source events in order.
        void ToutLever()
        {
            foreach ((string evenement, EventArgs args) in demandes)
            {
                source.Lever(evenement, args);
            }
        }

        // Connect, raise, disconnect, raise: only the first round should be heard.
        Appeler(enfant, "ConnectBaseFormEvents", source);
        ToutLever();
        Appeler(enfant, "DisconnectBaseFormEvents", source);
        ToutLever();

        // Each source event but UIRefresh is relayed as the parent request named after it without
        // the UI prefix, with the same args and the child as sender; e.g. UIProgressBarSetValue
        // arrives as ProgressBarSetValue. A second round adding nothing shows every relay was
        // removed.
        Assert.Equal(demandes.Where(d => d.Evenement != "UIRefresh").Select(d => (d.Evenement.Substring(2), (object?)enfant, d.Args)), recues);
        // UIRefresh went to OnUIRefresh, once, in the connected round only.
        Assert.Equal(1, ((IRafraichi)enfant).Rafraichissements);
        // [null] is a one-element array holding null, so the one-parameter method is found and
        // invoked with a null source.
        Assert.Throws<ArgumentNullException>(() => Appeler(enfant, "ConnectBaseFormEvents", [null]));
        Assert.Throws<ArgumentNullException>(() => Appeler(enfant, "DisconnectBaseFormEvents", [null]));
    }

    [Theory]
    [MemberData(nameof(Enfants))]
    public void BeginInitPuisEndInit_InitializedUneFois_DrapeauxDejaPoses(Type type)
    {
        using IComponent enfant = Creer(type);
        ISupportInitializeNotification init = (ISupportInitializeNotification)enfant;
        int appels = 0;
        // Inside the handler the state is already final: initialized and no longer initializing.
        init.Initialized += (s, e) =>
        {
            appels++;
            Assert.True(init.IsInitialized);
            Assert.False((bool)Lire(enfant, "Initializing"));
        };

        init.BeginInit();
        // Between BeginInit and EndInit the child is initializing and not yet initialized.
        Assert.True((bool)Lire(enfant, "Initializing"));
        Assert.False(init.IsInitialized);
        init.EndInit();

        Assert.Equal(1, appels);
        Assert.True(init.IsInitialized);
    }

    [Theory]
    [MemberData(nameof(Enfants))]
    public void LesServicesDeLApplication_SontLusALaConstruction(Type type)
    {
        using IComponent avant = Creer(type);
        ServiceContainer services = new();
        LegacyAppContext.Services = services;
        try
        {
            using IComponent apres = Creer(type);

            Assert.False((bool)Lire(avant, "HasDIServices"));
            Assert.True((bool)Lire(apres, "HasDIServices"));
            Assert.Same(services, Lire(apres, "Services"));
        }
        finally
        {
            // The static is shared across the process, so it is reset for children built by other
            // tests.
            LegacyAppContext.Services = null;
        }
    }
} // class
