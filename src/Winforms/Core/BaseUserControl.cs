using GallaTor.UI.Core;
using System.ComponentModel;

namespace GallaTor.Winforms.Core;

/// <summary>
/// Classe de base de référence pour tous les UserControl
/// </summary>
/// <remarks>
/// Cette classe a trois fonctions principales :
/// 1) Regrouper toutes les fonctions génériques d'un UserControl (gestion des IServiceProvider)
/// 2) Faciliter le paramétrage d'un UserControl (interfaçage avec l'environnement graphique)
/// 3) Faciliter la hiérarchie des UserControl
///
/// Un UserControl est considéré comme enfant si
/// - Il hérite de la présente classe
/// - Il consomme un élément d'interface IGdiGraphicsOutput
/// - Il porte les Evènements ad-hoc
/// </remarks>
public abstract class BaseUserControl : UserControl, ISupportInitializeNotification, IUserInterfaceComplientEvents
{
    ///
    /// <inheritdoc/>
    ///
    public BaseUserControl()
    {
        // Services is read once from the static application context at construction; a control
        // built before that context is set up keeps whatever it held then, and HasDIServices
        // reports it.
        Services = GallaTor.Hosting.LegacyAppContext.Services;
        // Design mode is evaluated once here, before the control has a parent or site, so only the
        // license check and the process name can be seen at this point; later siting does not
        // update IsDesignerHosted.
        IsDesignerHosted = DesignModeHelper.EvaluateControlDesignMode(this);

        // Both flags start false and only BeginInit/EndInit move them, so a control created in
        // code without those calls never reports IsInitialized.
        IsInitialized = false;
        Initializing = false;
    }

    /// <summary>
    /// L'initialisation des informations par programme ou par le concepteur Visual Studio est achevée
    /// </summary>
    public event EventHandler? Initialized;

    #region Les évènements du parent

    /// <summary>
    /// Evènement reflétant le besoin de demander au parent d'afficher la fenêtre MFC de préparation d'impression
    /// </summary>
    [Category("Interaction avec le Parent")]
    [Description("Evènement à lier à la nécessité d'afficher la fenêtre de choix de l'imprimante")]
    [BrowsableAttribute(true)]
    public event EventHandler<ChooseOptionsEventArgs>? ParentRequireChooseOptionsUI;

    /// <summary>
    /// Evènement reflétant le besoin de demander au parent d'afficher la fenêtre MFC de choix d'éléments
    /// </summary>
    [Category("Interaction avec le Parent")]
    [Description("Evènement à lier à la nécessité d'afficher la fenêtre de choix d'éléments par l'utilisateur")]
    [BrowsableAttribute(true)]
    public event EventHandler<ChoosePrinterEventArgs>? ParentRequireChoosePrinterUI;

    /// <summary>
    /// Evènement reflétant le besoin de compter les éléments sur le parent
    /// </summary>
    [Category("Interaction avec le Parent")]
    [Description("Evènement à lier à la nécessité de compter les éléments sur le Parent")]
    [BrowsableAttribute(true)]
    public event EventHandler? ParentRequireCompteElements;

    /// <summary>
    /// Evènement reflétant le besoin de mettre le curseur de la souris en mode normal sur le parent
    /// </summary>
    [Category("Interaction avec le Parent")]
    [Description("Evènement à lier au changement de curseur sur le Parent")]
    [BrowsableAttribute(true)]
    public event EventHandler? ParentRequireCursorSetDefaut;

    /// <summary>
    /// Evènement reflétant le besoin de mettre le curseur de la souris en mode sablier sur le parent
    /// </summary>
    [Category("Interaction avec le Parent")]
    [Description("Evènement à lier au changement de curseur sur le Parent")]
    [BrowsableAttribute(true)]
    public event EventHandler? ParentRequireCursorSetHourglass;

    /// <summary>
    /// Evènement reflétant le besoin de demander au parent d'afficher la fenêtre MFC de prévisualisation d'état
    /// </summary>
    [Category("Interaction avec le Parent")]
    [Description("Evènement à lier à la nécessité d'afficher la fenêtre de prévisualisation d'un état")]
    [BrowsableAttribute(true)]
    public event EventHandler<GdiPrintPreviewEventArgs>? ParentRequireGdiPrintPreviewUI;

    /// <summary>
    /// Evènement reflétant le besoin de demander au parent d'initialiser la barre de progression de la barre d'état
    /// </summary>
    [Category("Interaction avec le Parent")]
    [Description("Evènement à lier à la nécessité d'initialiser la barre de progression dans la barre d'état du Parent")]
    [BrowsableAttribute(true)]
    public event EventHandler<ProgressBarInitializeEventArgs>? ParentRequireProgressBarInitialize;

    /// <summary>
    /// Evènement reflétant le besoin de demander au parent de réinitialiser la barre de progression de la barre d'état
    /// </summary>
    [Category("Interaction avec le Parent")]
    [Description("Evènement à lier à la nécessité de réinitialiser la barre de progression dans la barre d'état du Parent")]
    [BrowsableAttribute(true)]
    public event EventHandler? ParentRequireProgressBarReset;

    /// <summary>
    /// Evènement reflétant le besoin de demander au parent de mettre à jour la barre de progression de la barre d'état
    /// </summary>
    [Category("Interaction avec le Parent")]
    [Description("Evènement à lier à la nécessité de mettre à jour la barre de progression dans la barre d'état du Parent")]
    [BrowsableAttribute(true)]
    public event EventHandler<ProgressBarSetValueEventArgs>? ParentRequireProgressBarSetValue;

    /// <summary>
    /// Evènement reflétant le besoin de demander au parent de reinitialiser la barre d'etat
    /// </summary>
    [Category("Interaction avec le Parent")]
    [Description("Evènement à lier à la nécessité de mettre à zéro la barre d'état sur le Parent")]
    [BrowsableAttribute(true)]
    public event EventHandler? ParentRequireResetAllStatusInfo;

    /// <summary>
    /// Evènement reflétant le besoin de demander au parent de nettoyer la barre d'état
    /// </summary>
    [Category("Interaction avec le Parent")]
    [Description("Evènement à lier à la nécessité d'effacer la barre d'état sur le Parent")]
    [BrowsableAttribute(true)]
    public event EventHandler? ParentRequireStatusClearInfo;

    /// <summary>
    /// Evènement reflétant le besoin de demander au parent de mettre à jour la barre d'état
    /// </summary>
    [Category("Interaction avec le Parent")]
    [Description("Evènement à lier à la nécessité de mettre à jour la barre d'état sur le Parent")]
    [BrowsableAttribute(true)]
    public event EventHandler<StatusSetInfoEventArgs>? ParentRequireStatusSetInfo;

    #endregion Les évènements du parent

    /// <summary>
    /// Rechercher si le contrôle est en plein processus d'initialisation
    /// </summary>
    public bool Initializing { get; private set; }

    /// <summary>
    /// Rechercher si le contrôle est complètement initialisé, lui-même et les contrôles contenus à l'intérieur
    /// </summary>
    public bool IsInitialized { get; private set; }

    /// <summary>
    /// Récupérer une indication de la présence d'un IServiceProvider
    /// </summary>
    [Obsolete("Ne pas utiliser cette propriété car elle ne fonctionne pas à tous les coups, utilisez plutôt la propriété 'IsDesignerHosted'.")]
    protected new bool DesignMode
    {
        // Hides the inherited member only to attach the Obsolete warning; it still returns the
        // base value, which is false in a constructor and in nested controls whose own Site is
        // null.
        get { return base.DesignMode; }
    }

    /// <summary>
    /// Récupérer une indication de la présence d'un IServiceProvider
    /// </summary>
    protected bool HasDIServices
    {
        // False when the application context held no provider at construction; derived code should
        // test this before resolving services.
        get { return Services is not null; }
    }

    /// <summary>
    /// Rechercher si le contrôle est sur Visual Studio
    /// </summary>
    protected bool IsDesignerHosted { get; }

    /// <summary>
    /// Paramètre dédié aux classes de base (de l'application)
    /// </summary>
    protected IServiceProvider Services { get; }

    #region Interface ISupportInitializeNotification

    ///
    /// <inheritdoc/>
    ///
    public void BeginInit()
    {
        // Routed through the virtual so derived controls can extend the start of initialization;
        // an override that skips the base call leaves Initializing unchanged.
        OnBeginInit();
    }

    ///
    /// <inheritdoc/>
    ///
    public void EndInit()
    {
        // OnEndInit runs first so that handlers of Initialized already see IsInitialized true and
        // Initializing false.
        OnEndInit();

        // On considère que l'on a fini l'initialisation lorsque l'on quitte
        OnInitialized(EventArgs.Empty);
    }

    #endregion Interface ISupportInitializeNotification

    #region Gestion des événements de l'objet IGdiGraphicsOutput

    /// <summary>
    /// Permet de lier les évènements de l'interface UI au contrôle parent
    /// </summary>
    /// <param name="uiObject"></param>
    protected void ConnectBaseFormEvents(IGdiUserInterfaceEvents uiObject)
    {
        // Subscribes every relay handler once per call; calling this twice on the same object
        // makes each parent request fire twice, and only a matching number of
        // DisconnectBaseFormEvents calls removes them.
        ArgumentNullException.ThrowIfNull(uiObject);

        // UIRefresh is the one event not forwarded to a ParentRequire event; it only reaches the
        // local OnUIRefresh override.
        uiObject.UIRefresh += HandleUIRefresh;
        uiObject.UICompteElements += HandleCompteElements;
        uiObject.UICursorSetDefaut += HandleCursorSetDefaut;
        uiObject.UICursorSetHourglass += HandleCursorSetHourglass;
        uiObject.UIProgressBarInitialize += HandleProgressBarInitialize;
        uiObject.UIProgressBarReset += HandleProgressBarReset;
        uiObject.UIProgressBarSetValue += HandleProgressBarSetValue;
        uiObject.UIResetAllStatusInfo += HandleResetAllStatusInfo;
        uiObject.UIStatusClearInfo += HandleStatusClearInfo;
        uiObject.UIStatusSetInfo += HandleStatusSetInfo;
        uiObject.UIChooseOptionsUI += HandleChooseOptionsUI;
        uiObject.UIChoosePrinterUI += HandleChoosePrinterUI;
        uiObject.UIGdiPrintPreviewUI += HandleGdiPrintPreviewUI;
    }

    /// <summary>
    /// Permet de déconnecter les évènements de l'interface UI au contrôle parent
    /// </summary>
    /// <param name="uiObject"></param>
    protected void DisconnectBaseFormEvents(IGdiUserInterfaceEvents uiObject)
    {
        // Must be given the same object passed to ConnectBaseFormEvents; otherwise the source
        // keeps references to this control's handlers and can keep it alive after disposal.
        ArgumentNullException.ThrowIfNull(uiObject);

        uiObject.UIRefresh -= HandleUIRefresh;
        uiObject.UICompteElements -= HandleCompteElements;
        uiObject.UICursorSetDefaut -= HandleCursorSetDefaut;
        uiObject.UICursorSetHourglass -= HandleCursorSetHourglass;
        uiObject.UIProgressBarInitialize -= HandleProgressBarInitialize;
        uiObject.UIProgressBarReset -= HandleProgressBarReset;
        uiObject.UIProgressBarSetValue -= HandleProgressBarSetValue;
        uiObject.UIResetAllStatusInfo -= HandleResetAllStatusInfo;
        uiObject.UIStatusClearInfo -= HandleStatusClearInfo;
        uiObject.UIStatusSetInfo -= HandleStatusSetInfo;
        uiObject.UIChooseOptionsUI -= HandleChooseOptionsUI;
        uiObject.UIChoosePrinterUI -= HandleChoosePrinterUI;
        uiObject.UIGdiPrintPreviewUI -= HandleGdiPrintPreviewUI;
    }

    /// <summary>
    /// Déclenche l'événement <see cref="BeginInit"/>
    /// </summary>
    protected virtual void OnBeginInit()
    {
        // A nested BeginInit without EndInit leaves IsInitialized false; there is no counter, so
        // the first EndInit ends initialization even after several BeginInit calls.
        Initializing = true;
        IsInitialized = false;
    }

    /// <summary>
    /// Déclenche l'événement <see cref="EndInit"/>
    /// </summary>
    protected virtual void OnEndInit()
    {
        // Overrides must call the base so the flags are set before EndInit raises Initialized.
        Initializing = false;
        IsInitialized = true;
    }

    /// <summary>
    /// Déclenche l'événement <see cref="Initialized"/>
    /// </summary>
    protected virtual void OnInitialized(EventArgs e)
    {
        // Handlers run synchronously on the caller's thread, inside EndInit.
        Initialized?.Invoke(this, e);
    }

    /// <summary>
    /// Déclenche l'événement <see cref="ParentRequireChooseOptionsUI"/>
    /// </summary>
    protected virtual void OnParentRequireChooseOptionsUI(ChooseOptionsEventArgs e)
    {
        // All OnParentRequire methods do nothing when no parent has subscribed, so a child used
        // without a host silently drops its requests.
        ParentRequireChooseOptionsUI?.Invoke(this, e);
    }

    /// <summary>
    /// Déclenche l'événement <see cref="ParentRequireChoosePrinterUI"/>
    /// </summary>
    protected virtual void OnParentRequireChoosePrinterUI(ChoosePrinterEventArgs e)
    {
        ParentRequireChoosePrinterUI?.Invoke(this, e);
    }

    /// <summary>
    /// Déclenche l'événement <see cref="ParentRequireCompteElements"/>
    /// </summary>
    protected virtual void OnParentRequireCompteElements(EventArgs e)
    {
        ParentRequireCompteElements?.Invoke(this, e);
    }

    /// <summary>
    /// Déclenche l'événement <see cref="ParentRequireCursorSetDefaut"/>
    /// </summary>
    protected virtual void OnParentRequireCursorSetDefaut(EventArgs e)
    {
        ParentRequireCursorSetDefaut?.Invoke(this, e);
    }

    /// <summary>
    /// Déclenche l'événement <see cref="ParentRequireCursorSetHourglass"/>
    /// </summary>
    protected virtual void OnParentRequireCursorSetHourglass(EventArgs e)
    {
        ParentRequireCursorSetHourglass?.Invoke(this, e);
    }

    /// <summary>
    /// Déclenche l'événement <see cref="ParentRequireGdiPrintPreviewUI"/>
    /// </summary>
    protected virtual void OnParentRequireGdiPrintPreviewUI(GdiPrintPreviewEventArgs e)
    {
        ParentRequireGdiPrintPreviewUI?.Invoke(this, e);
    }

    /// <summary>
    /// Déclenche l'événement <see cref="ParentRequireProgressBarInitialize"/>
    /// </summary>
    protected virtual void OnParentRequireProgressBarInitialize(ProgressBarInitializeEventArgs e)
    {
        ParentRequireProgressBarInitialize?.Invoke(this, e);
    }

    /// <summary>
    /// Déclenche l'événement <see cref="ParentRequireProgressBarReset"/>
    /// </summary>
    protected virtual void OnParentRequireProgressBarReset(EventArgs e)
    {
        ParentRequireProgressBarReset?.Invoke(this, e);
    }

    /// <summary>
    /// Déclenche l'événement <see cref="ParentRequireProgressBarSetValue"/>
    /// </summary>
    protected virtual void OnParentRequireProgressBarSetValue(ProgressBarSetValueEventArgs e)
    {
        ParentRequireProgressBarSetValue?.Invoke(this, e);
    }

    /// <summary>
    /// Déclenche l'événement <see cref="ParentRequireResetAllStatusInfo"/>
    /// </summary>
    protected virtual void OnParentRequireResetAllStatusInfo(EventArgs e)
    {
        ParentRequireResetAllStatusInfo?.Invoke(this, e);
    }

    /// <summary>
    /// Déclenche l'événement <see cref="ParentRequireStatusClearInfo"/>
    /// </summary>
    protected virtual void OnParentRequireStatusClearInfo(EventArgs e)
    {
        ParentRequireStatusClearInfo?.Invoke(this, e);
    }

    /// <summary>
    /// Déclenche l'événement <see cref="ParentRequireStatusSetInfo"/>
    /// </summary>
    protected virtual void OnParentRequireStatusSetInfo(StatusSetInfoEventArgs e)
    {
        ParentRequireStatusSetInfo?.Invoke(this, e);
    }

    /// <summary>
    /// Déclenche l'événement <see cref="UIRefresh"/>
    /// </summary>
    protected virtual void OnUIRefresh(EventArgs e)
    {
        // Evènement Virtual car inutile à priori graçe à l'événement
        // dans la classe de base utilisateur
    }

    /// <summary>
    /// Redemander au Parent d'afficher la fenêtre MFC de préparation d'impression
    /// </summary>
    protected void ParentChooseOptionsUI(ChooseOptionsEventArgs e)
    {
        // The options request goes out through the options event; the host's response, if any,
        // travels back only through the event arguments object e.
        OnParentRequireChooseOptionsUI(e);
    }

    /// <summary>
    /// Redemander au Parent d'afficher la fenêtre MFC de choix d'éléments
    /// </summary>
    protected void ParentChoosePrinterUI(ChoosePrinterEventArgs e)
    {
        // The same arguments object is handed to subscribers, so values they set on it are visible
        // to the caller after this returns.
        OnParentRequireChoosePrinterUI(e);
    }

    /// <summary>
    /// Redemander au Parent de compter les éléments
    /// </summary>
    protected void ParentCompteElements()
    {
        OnParentRequireCompteElements(EventArgs.Empty);
    }

    /// <summary>
    /// Redemander au Paren de mettre le curseur de la souris en mode normal
    /// </summary>
    protected void ParentCursorSetDefaut()
    {
        OnParentRequireCursorSetDefaut(EventArgs.Empty);
    }

    /// <summary>
    /// Redemander au Paren de mettre le curseur de la souris en mode sablier
    /// </summary>
    protected void ParentCursorSetHourglass()
    {
        OnParentRequireCursorSetHourglass(EventArgs.Empty);
    }

    /// <summary>
    /// Redemander au Parent d'initialiser la barre de progression
    /// </summary>
    /// <param name="iMaximum"></param>
    protected void ParentProgressBarInitialize(int iMaximum)
    {
        // The maximum is passed through unchecked; zero or a negative value reaches the parent as
        // is.
        OnParentRequireProgressBarInitialize(new ProgressBarInitializeEventArgs(iMaximum));
    }

    /// <summary>
    /// Redemander au Parent de réinitialiser la barre de progression
    /// </summary>
    protected void ParentProgressBarReset()
    {
        OnParentRequireProgressBarReset(EventArgs.Empty);
    }

    /// <summary>
    /// Redemander au Parent de mettre à jour la barre de progression
    /// </summary>
    protected void ParentProgressBarSetValue(int iValeur)
    {
        // No clamp against the maximum given to ParentProgressBarInitialize; range handling is
        // left to the parent.
        OnParentRequireProgressBarSetValue(new ProgressBarSetValueEventArgs(iValeur));
    }

    /// <summary>
    /// Redemander au Parent de mettre à zéro la barre d'état
    /// </summary>
    protected void ParentResetAllStatusInfo()
    {
        OnParentRequireResetAllStatusInfo(EventArgs.Empty);
    }

    /// <summary>
    /// Redemander au Parent d'effacer la barre d'état
    /// </summary>
    protected void ParentStatusClearInfo()
    {
        OnParentRequireStatusClearInfo(EventArgs.Empty);
    }

    /// <summary>
    /// Redemander au Parent de mettre à jour la barre d'état
    /// </summary>
    protected void ParentStatusSetInfo(int iconIndex, string sMessage)
    {
        // Always sends an empty extra-data collection; this overload leaves the DoEvents choice to
        // the event arguments' own default.
        OnParentRequireStatusSetInfo(new StatusSetInfoEventArgs(iconIndex, sMessage, []));
    }

    /// <summary>
    /// Redemander au Parent de mettre à jour la barre d'état
    /// </summary>
    protected void ParentStatusSetInfo(int iconIndex, string sMessage, bool bDoEvents)
    {
        // bDoEvents is carried to the parent, which decides whether to pump messages while showing
        // the status.
        OnParentRequireStatusSetInfo(new StatusSetInfoEventArgs(iconIndex, sMessage, bDoEvents, []));
    }

    /// <summary>
    /// Redemander au Parent de faire le rafraîchissement de l'interface de l'enfant
    /// </summary>
    protected void RefreshUI()
    {
        // Raises no event: only the local virtual runs, so a parent is never notified by RefreshUI
        // unless a derived class overrides OnUIRefresh.
        OnUIRefresh(EventArgs.Empty);
    }

    /// <summary>
    /// Méthode appelée à la réception de l'événement <see cref="IGdiUserInterfaceEvents.UIChooseOptionsUI"/>
    /// emis par le composant IGdiGraphicsOutput
    /// </summary>
    private void HandleChooseOptionsUI(object? sender, ChooseOptionsEventArgs e)
    {
        // The sender from the inner output component is dropped; subscribers always receive this
        // control as sender.
        OnParentRequireChooseOptionsUI(e);
    }

    /// <summary>
    /// Méthode appelée à la réception de l'événement <see cref="IGdiUserInterfaceEvents.UIChoosePrinterUI"/>
    /// emis par le composant IGdiGraphicsOutput
    /// </summary>
    private void HandleChoosePrinterUI(object? sender, ChoosePrinterEventArgs e)
    {
        OnParentRequireChoosePrinterUI(e);
    }

    /// <summary>
    /// Méthode appelée à la réception de l'événement <see cref="IGdiUserInterfaceEvents.UICompteElements"/>
    /// emis par le composant IGdiGraphicsOutput
    /// </summary>
    private void HandleCompteElements(object? sender, EventArgs e)
    {
        OnParentRequireCompteElements(e);
    }

    /// <summary>
    /// Méthode appelée à la réception de l'événement <see cref="IGdiUserInterfaceEvents.UICursorSetDefaut"/>
    /// emis par le composant IGdiGraphicsOutput
    /// </summary>
    private void HandleCursorSetDefaut(object? sender, EventArgs e)
    {
        OnParentRequireCursorSetDefaut(e);
    }

    /// <summary>
    /// Méthode appelée à la réception de l'événement <see cref="IGdiUserInterfaceEvents.UICursorSetHourglass"/>
    /// emis par le composant IGdiGraphicsOutput
    /// </summary>
    private void HandleCursorSetHourglass(object? sender, EventArgs e)
    {
        OnParentRequireCursorSetHourglass(e);
    }

    /// <summary>
    /// Méthode appelée à la réception de l'événement <see cref="IGdiUserInterfaceEvents.UIGdiPrintPreviewUI"/>
    /// emis par le composant IGdiGraphicsOutput
    /// </summary>
    private void HandleGdiPrintPreviewUI(object? sender, GdiPrintPreviewEventArgs e)
    {
        OnParentRequireGdiPrintPreviewUI(e);
    }

    /// <summary>
    /// Méthode appelée à la réception de l'événement <see cref="IGdiUserInterfaceEvents.UIProgressBarInitialize"/>
    /// emis par le composant IGdiGraphicsOutput
    /// </summary>
    private void HandleProgressBarInitialize(object? sender, ProgressBarInitializeEventArgs e)
    {
        OnParentRequireProgressBarInitialize(e);
    }

    /// <summary>
    /// Méthode appelée à la réception de l'événement <see cref="IGdiUserInterfaceEvents.UIProgressBarReset"/>
    /// emis par le composant IGdiGraphicsOutput
    /// </summary>
    private void HandleProgressBarReset(object? sender, EventArgs e)
    {
        OnParentRequireProgressBarReset(e);
    }

    /// <summary>
    /// Méthode appelée à la réception de l'événement <see cref="IGdiUserInterfaceEvents.UIProgressBarSetValue"/>
    /// emis par le composant IGdiGraphicsOutput
    /// </summary>
    private void HandleProgressBarSetValue(object? sender, ProgressBarSetValueEventArgs e)
    {
        OnParentRequireProgressBarSetValue(e);
    }

    /// <summary>
    /// Méthode appelée à la réception de l'événement <see cref="IGdiUserInterfaceEvents.UIResetAllStatusInfo"/>
    /// emis par le composant IGdiGraphicsOutput
    /// </summary>
    private void HandleResetAllStatusInfo(object? sender, EventArgs e)
    {
        OnParentRequireResetAllStatusInfo(e);
    }

    /// <summary>
    /// Méthode appelée à la réception de l'événement <see cref="IGdiUserInterfaceEvents.UIStatusClearInfo"/>
    /// emis par le composant IGdiGraphicsOutput
    /// </summary>
    private void HandleStatusClearInfo(object? sender, EventArgs e)
    {
        OnParentRequireStatusClearInfo(e);
    }

    /// <summary>
    /// Méthode appelée à la réception de l'événement <see cref="IGdiUserInterfaceEvents.UIStatusSetInfo"/>
    /// emis par le composant IGdiGraphicsOutput
    /// </summary>
    private void HandleStatusSetInfo(object? sender, StatusSetInfoEventArgs e)
    {
        OnParentRequireStatusSetInfo(e);
    }

    /// <summary>
    /// Méthode appelée à la réception de l'événement <see cref="IGdiUserInterfaceEvents.UIRefresh"/>
    /// emis par le composant IGdiGraphicsOutput
    /// </summary>
    private void HandleUIRefresh(object? sender, EventArgs e)
    {
        // The inner component's refresh stops here and is not forwarded upward.
        OnUIRefresh(e);
    }

    #endregion Gestion des événements de l'objet IGdiGraphicsOutput
}
