/*
 * A WinForms base component that relays UI requests to whatever parent subscribes to its
 * ParentRequire* events: cursor changes, status bar and progress bar updates, option and printer
 * choice, print preview and element counting. Requests arrive by two paths. A derived class calls
 * a protected Parent* helper, or a UI object attached through ConnectBaseFormEvents raises its UI*
 * events and the private Handle* methods catch them. Both paths end in the same virtual
 * OnParentRequire* raisers, so one override intercepts both. UIRefresh is the exception: it goes
 * to the local OnUIRefresh hook, not to the parent.
 */
using System.ComponentModel;
using GallaTor.Hosting;
using GallaTor.UI.Core;

namespace GallaTor.Winforms.Core
{
    public abstract class BaseComponent : Component, ISupportInitializeNotification, IUserInterfaceComplientEvents
    {
        #region Constructors

        public BaseComponent()
        {
            // The provider is read once, here, and never replaced afterwards. HasDIServices tests
            // it for null, so derived code should check that property before resolving anything
            // from it.
            Services = LegacyAppContext.Services;
            // Evaluated once at construction and stored in a get-only property, so the flag does
            // not follow later changes such as the component being sited afterwards.
            IsDesignerHosted = DesignModeHelper.EvaluateComponentDesignMode(this);
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised by EndInit only after OnEndInit has run, so with the base flags in place its
        /// handlers see IsInitialized true and Initializing false.
        /// </summary>
        public event EventHandler? Initialized;

        [Browsable(true),
            Category("Interaction avec le Parent"),
            Description("Evènement à lier à la nécessité d'afficher la fenêtre de choix de l'imprimante")]
        public event EventHandler<ChooseOptionsEventArgs>? ParentRequireChooseOptionsUI;

        [Browsable(true),
            Category("Interaction avec le Parent"),
            Description("Evènement à lier à la nécessité d'afficher la fenêtre de choix d'éléments par l'utilisateur")]
        public event EventHandler<ChoosePrinterEventArgs>? ParentRequireChoosePrinterUI;

        [Browsable(true),
            Category("Interaction avec le Parent"),
            Description("Evènement à lier à la nécessité de compter les éléments sur le Parent")]
        public event EventHandler? ParentRequireCompteElements;

        [Browsable(true),
            Category("Interaction avec le Parent"),
            Description("Evènement à lier au changement de curseur sur le Parent")]
        public event EventHandler? ParentRequireCursorSetDefaut;

        [Browsable(true),
            Category("Interaction avec le Parent"),
            Description("Evènement à lier au changement de curseur sur le Parent")]
        public event EventHandler? ParentRequireCursorSetHourglass;

        [Browsable(true),
            Category("Interaction avec le Parent"),
            Description("Evènement à lier à la nécessité d'afficher la fenêtre de prévisualisation d'un état")]
        public event EventHandler<GdiPrintPreviewEventArgs>? ParentRequireGdiPrintPreviewUI;

        [Browsable(true),
            Category("Interaction avec le Parent"),
            Description("Evènement à lier à la nécessité d'initialiser la barre de progression dans la barre d'état du Parent")]
        public event EventHandler<ProgressBarInitializeEventArgs>? ParentRequireProgressBarInitialize;

        [Browsable(true),
            Category("Interaction avec le Parent"),
            Description("Evènement à lier à la nécessité de réinitialiser la barre de progression dans la barre d'état du Parent")]
        public event EventHandler? ParentRequireProgressBarReset;

        [Browsable(true),
            Category("Interaction avec le Parent"),
            Description("Evènement à lier à la nécessité de mettre à jour la barre de progression dans la barre d'état du Parent")]
        public event EventHandler<ProgressBarSetValueEventArgs>? ParentRequireProgressBarSetValue;

        [Browsable(true),
            Category("Interaction avec le Parent"),
            Description("Evènement à lier à la nécessité de mettre à zéro la barre d'état sur le Parent")]
        public event EventHandler? ParentRequireResetAllStatusInfo;

        [Browsable(true),
            Category("Interaction avec le Parent"),
            Description("Evènement à lier à la nécessité d'effacer la barre d'état sur le Parent")]
        public event EventHandler? ParentRequireStatusClearInfo;

        [Browsable(true),
            Category("Interaction avec le Parent"),
            Description("Evènement à lier à la nécessité de mettre à jour la barre d'état sur le Parent")]
        public event EventHandler<StatusSetInfoEventArgs>? ParentRequireStatusSetInfo;

        #endregion

        #region Properties

        /// <summary>
        /// True only between BeginInit and EndInit. A new component starts with both flags false
        /// until BeginInit is called.
        /// </summary>
        public bool Initializing { get; private set; }
        /// <summary>
        /// Becomes false again if BeginInit is called after EndInit, and stays false until the next
        /// EndInit.
        /// </summary>
        public bool IsInitialized { get; private set; }
        /// <summary>
        /// Don't use this property because it unfortunately does not work all the time. Use IsDesignerHosted instead.
        /// </summary>
        [Obsolete("Ne pas utiliser cette propriété car elle ne fonctionne pas à tous les coups, utilisez plutôt la propriété 'IsDesignerHosted'.")]
        protected new bool DesignMode => base.DesignMode;
        /// <summary>
        /// False when the provider read from LegacyAppContext at construction was null.
        /// </summary>
        protected bool HasDIServices => Services != null;
        protected bool IsDesignerHosted { get; }
        protected IServiceProvider Services { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Starts the initialization of this <see cref="BaseComponent"/>.
        /// </summary>
        public void BeginInit() => OnBeginInit();

        /// <summary>
        /// Ends the initialization of this <see cref="BaseComponent"/>.
        /// </summary>
        public void EndInit()
        {
            // The order matters: the flags are updated first and the Initialized event is raised
            // second, so subscribers never see a half-finished state.
            OnEndInit();
            OnInitialized(EventArgs.Empty);
        }

        /// <summary>
        /// Hooks all thirteen UI* events of the object into this component. Twelve of them are
        /// forwarded to the parent, and UIRefresh goes to OnUIRefresh instead. A null argument
        /// throws before any subscription is made, so nothing is left half wired. Calling this
        /// twice for the same object adds every handler twice, and each request is then forwarded
        /// twice.
        /// </summary>
        protected void ConnectBaseFormEvents(IGdiUserInterfaceEvents uiObject)
        {
            ArgumentNullException.ThrowIfNull(uiObject);

            // Unlike the other events, refresh stays local and calls OnUIRefresh rather than a
            // ParentRequire* event.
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
        /// Undoes ConnectBaseFormEvents for the same instance, so the UI object stops holding
        /// delegates to this component. With ordinary event accessors, each call removes one
        /// subscription per event.
        /// </summary>
        protected void DisconnectBaseFormEvents(IGdiUserInterfaceEvents uiObject)
        {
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
        /// An override that skips the base call leaves Initializing and IsInitialized unchanged.
        /// </summary>
        protected virtual void OnBeginInit()
        {
            Initializing = true;
            IsInitialized = false;
        }

        /// <summary>
        /// An override that skips the base call leaves IsInitialized false, even though Initialized
        /// is still raised afterwards.
        /// </summary>
        protected virtual void OnEndInit()
        {
            Initializing = false;
            IsInitialized = true;
        }

        /// <summary>
        /// With no subscribers, the null-conditional call does nothing.
        /// </summary>
        protected virtual void OnInitialized(EventArgs e)
        {
            Initialized?.Invoke(this, e);
        }

        /// <summary>
        /// Every OnParentRequire* raiser passes this component as sender, so the parent sees the
        /// component as the source even when the request came from a connected UI object.
        /// </summary>
        protected virtual void OnParentRequireChooseOptionsUI(ChooseOptionsEventArgs e)
        {
            ParentRequireChooseOptionsUI?.Invoke(this, e);
        }

        protected virtual void OnParentRequireChoosePrinterUI(ChoosePrinterEventArgs e)
        {
            ParentRequireChoosePrinterUI?.Invoke(this, e);
        }

        protected virtual void OnParentRequireCompteElements(EventArgs e)
        {
            ParentRequireCompteElements?.Invoke(this, e);
        }

        protected virtual void OnParentRequireCursorSetDefaut(EventArgs e)
        {
            ParentRequireCursorSetDefaut?.Invoke(this, e);
        }

        protected virtual void OnParentRequireCursorSetHourglass(EventArgs e)
        {
            ParentRequireCursorSetHourglass?.Invoke(this, e);
        }

        /// <summary>
        /// No Parent* helper wraps this one. It is reached through a connected object's
        /// UIGdiPrintPreviewUI event, or by calling this method directly.
        /// </summary>
        protected virtual void OnParentRequireGdiPrintPreviewUI(GdiPrintPreviewEventArgs e)
        {
            ParentRequireGdiPrintPreviewUI?.Invoke(this, e);
        }

        /// <summary>
        /// The args arrive already built, either by ParentProgressBarInitialize or by the connected
        /// UI object. They are passed to subscribers unchanged.
        /// </summary>
        protected virtual void OnParentRequireProgressBarInitialize(ProgressBarInitializeEventArgs e)
        {
            ParentRequireProgressBarInitialize?.Invoke(this, e);
        }

        protected virtual void OnParentRequireProgressBarReset(EventArgs e)
        {
            ParentRequireProgressBarReset?.Invoke(this, e);
        }

        protected virtual void OnParentRequireProgressBarSetValue(ProgressBarSetValueEventArgs e)
        {
            ParentRequireProgressBarSetValue?.Invoke(this, e);
        }

        protected virtual void OnParentRequireResetAllStatusInfo(EventArgs e)
        {
            ParentRequireResetAllStatusInfo?.Invoke(this, e);
        }

        protected virtual void OnParentRequireStatusClearInfo(EventArgs e)
        {
            ParentRequireStatusClearInfo?.Invoke(this, e);
        }

        protected virtual void OnParentRequireStatusSetInfo(StatusSetInfoEventArgs e)
        {
            ParentRequireStatusSetInfo?.Invoke(this, e);
        }

        /// <summary>
        /// Empty in the base class. Derived classes override it to react both to RefreshUI and to
        /// the connected object's UIRefresh event.
        /// </summary>
        protected virtual void OnUIRefresh(EventArgs e)
        {
        }

        /// <summary>
        /// The Parent* helpers are non-virtual. They build or forward event args and call the
        /// virtual raiser, so an override of OnParentRequire* also catches helper calls.
        /// </summary>
        protected void ParentChooseOptionsUI(ChooseOptionsEventArgs e)
        {
            OnParentRequireChooseOptionsUI(e);
        }

        protected void ParentChoosePrinterUI(ChoosePrinterEventArgs e)
        {
            OnParentRequireChoosePrinterUI(e);
        }

        /// <summary>
        /// The helpers that take no data pass EventArgs.Empty instead of allocating new args.
        /// </summary>
        protected void ParentCompteElements()
        {
            OnParentRequireCompteElements(EventArgs.Empty);
        }

        protected void ParentCursorSetDefaut()
        {
            OnParentRequireCursorSetDefaut(EventArgs.Empty);
        }

        protected void ParentCursorSetHourglass()
        {
            OnParentRequireCursorSetHourglass(EventArgs.Empty);
        }

        /// <summary>
        /// The maximum is wrapped in ProgressBarInitializeEventArgs without any range check here.
        /// For example, ParentProgressBarInitialize(100) reaches subscribers with 100 as given.
        /// </summary>
        protected void ParentProgressBarInitialize(int iMaximum)
        {
            OnParentRequireProgressBarInitialize(new ProgressBarInitializeEventArgs(iMaximum));
        }

        protected void ParentProgressBarReset()
        {
            OnParentRequireProgressBarReset(EventArgs.Empty);
        }

        /// <summary>
        /// The value goes into the args unchanged. This method does not compare it with the maximum
        /// set by ParentProgressBarInitialize.
        /// </summary>
        protected void ParentProgressBarSetValue(int iValeur)
        {
            OnParentRequireProgressBarSetValue(new ProgressBarSetValueEventArgs(iValeur));
        }

        protected void ParentResetAllStatusInfo()
        {
            OnParentRequireResetAllStatusInfo(EventArgs.Empty);
        }

        protected void ParentStatusClearInfo()
        {
            OnParentRequireStatusClearInfo(EventArgs.Empty);
        }

        /// <summary>
        /// This overload uses the two-argument StatusSetInfoEventArgs constructor and sets no
        /// bDoEvents value itself. Neither the icon index nor the message is validated here.
        /// </summary>
        protected void ParentStatusSetInfo(int iconIndex, string sMessage)
        {
            OnParentRequireStatusSetInfo(new StatusSetInfoEventArgs(iconIndex, sMessage));
        }

        /// <summary>
        /// Same as the two-argument overload, except that the bDoEvents flag is passed through to
        /// the args for the parent to act on.
        /// </summary>
        protected void ParentStatusSetInfo(int iconIndex, string sMessage, bool bDoEvents)
        {
            OnParentRequireStatusSetInfo(new StatusSetInfoEventArgs(iconIndex, sMessage, bDoEvents));
        }

        /// <summary>
        /// Calls only the local OnUIRefresh hook. No event goes out to the parent.
        /// </summary>
        protected void RefreshUI()
        {
            OnUIRefresh(EventArgs.Empty);
        }
        /// <summary>
        /// The Handle* methods ignore the incoming sender and pass on the same args instance they
        /// received, without copying it. Anything a parent handler sets on those args is therefore
        /// on the object the UI raiser still holds.
        /// </summary>
        private void HandleChooseOptionsUI(object? sender, ChooseOptionsEventArgs e)
        {
            OnParentRequireChooseOptionsUI(e);
        }

        private void HandleChoosePrinterUI(object? sender, ChoosePrinterEventArgs e)
        {
            OnParentRequireChoosePrinterUI(e);
        }

        private void HandleCompteElements(object? sender, EventArgs e)
        {
            OnParentRequireCompteElements(e);
        }

        private void HandleCursorSetDefaut(object? sender, EventArgs e)
        {
            OnParentRequireCursorSetDefaut(e);
        }

        private void HandleCursorSetHourglass(object? sender, EventArgs e)
        {
            OnParentRequireCursorSetHourglass(e);
        }

        /// <summary>
        /// This handler is the only forwarding path for print preview requests inside this class.
        /// </summary>
        private void HandleGdiPrintPreviewUI(object? sender, GdiPrintPreviewEventArgs e)
        {
            OnParentRequireGdiPrintPreviewUI(e);
        }

        private void HandleProgressBarInitialize(object? sender, ProgressBarInitializeEventArgs e)
        {
            OnParentRequireProgressBarInitialize(e);
        }

        private void HandleProgressBarReset(object? sender, EventArgs e)
        {
            OnParentRequireProgressBarReset(e);
        }

        private void HandleProgressBarSetValue(object? sender, ProgressBarSetValueEventArgs e)
        {
            OnParentRequireProgressBarSetValue(e);
        }

        private void HandleResetAllStatusInfo(object? sender, EventArgs e)
        {
            OnParentRequireResetAllStatusInfo(e);
        }

        private void HandleStatusClearInfo(object? sender, EventArgs e)
        {
            OnParentRequireStatusClearInfo(e);
        }

        /// <summary>
        /// Status messages from a connected UI object keep their icon index, message and flag
        /// exactly as raised, because the args instance is reused.
        /// </summary>
        private void HandleStatusSetInfo(object? sender, StatusSetInfoEventArgs e)
        {
            OnParentRequireStatusSetInfo(e);
        }

        /// <summary>
        /// The connected object's refresh lands in the same virtual hook as RefreshUI, so one
        /// override of OnUIRefresh covers both sources.
        /// </summary>
        private void HandleUIRefresh(object? sender, EventArgs e)
        {
            OnUIRefresh(e);
        }
        #endregion
    }
}
