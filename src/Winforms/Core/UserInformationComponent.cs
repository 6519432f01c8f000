using GallaTor.Domain.Authorization.Entities;
using GallaTor.UI.Core;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using static System.FormattableString;

namespace GallaTor.Winforms.Core;

/// <summary>
/// Composant logiciel permettant de récupérer les informations sur l'utilisateur
/// Notamment :
/// - Il encapsule les informations de connexion en base de données
/// - Il encapsule les informations sur l'utilisateur authentifié
/// </summary>
[ToolboxBitmap(typeof(UserInformationComponent), "UserInformationComponent.bmp")]
[DesignerCategory("Component")]
[SuppressMessage("Design", "CA1010:Generic interface should also be implemented", Justification = "<A régler à l'occasion>")]
[SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<A régler à l'occasion>")]
[SuppressMessage("Design", "CA1063:Implement IDisposable Correctly", Justification = "<A régler à l'occasion>")]
public sealed class UserInformationComponent : BaseComponent
{
    #region Private Fields
    /// <summary>
    /// Composant interne à la classe
    /// </summary>
    private readonly Container _components;
    #endregion Private Fields

    #region Public Constructors
    /// <summary>
    /// Constructeur
    /// </summary>
    public UserInformationComponent()
    {
        // Sur le composant IL pourrait y avoir des contrôles associés
        _components = new Container();

        // Aucun utilisateur connecté
        CurrentUser = null;
    }
    #endregion Public Constructors

    #region Public Properties

    /// <summary>
    /// Permet de savoir si l'utilisateur courant est celui réellement connecté à l'application
    /// </summary>
    public IUser? CurrentUser { get; private set; }

    /// <summary>
    /// Indique si l'utilisateur connecté est l'utilisateur réel
    /// </summary>
    public bool IsRealUser { get; private set; }

    /// <summary>
    /// Icône à présenter à l'utilisateur de l'application
    /// </summary>
    public System.Drawing.Icon UserIcon
    {
        get
        {
            if (CurrentUser is null)
            {
                // Utilisateur inconnu
                return CB_Winforms_Core.UnidentifiedUser;
            }

            if (CurrentUser.IsAdministrator)
            {
                // Utilisateur à privilèges connecté
                return CB_Winforms_Core.AdminUser;
            }

            if (IsRealUser)
            {
                // Utilisateur réel connecté
                return CB_Winforms_Core.StandardUser;
            }

            // Utilisateur non identifié dans la base mais connecté
            return CB_Winforms_Core.SpecificUser;
        }
    }

    /// <summary>
    /// Nom de l'utilisateur connecté pour affichage
    /// </summary>
    public string UserName
    {
        get
        {
            if (CurrentUser is not null)
            {
                // Utilisateur connecté affiché
                return CurrentUser.Login;
            }

            // Utilisateur non identifié
            return CB_Winforms_Core.UserInformationComponent_UserName_NonIdentifie;
        }
    }

    #endregion Public Properties

    #region Public Methods

    public void SetUser(IUser user, bool isRealUser)
    {
        CurrentUser = user;

        // Permet de savoir s'il s'agit de l'utilisateur réel
        IsRealUser = isRealUser;
    }

    public void ShowMessageUserInformation()
    {
        IUser? user = CurrentUser;
        if (user is null)
        {
            UserMessage.MessageInformation("Information utilisateur", "Aucun utilisateur actuellement paramétré.");
            return;
        }
        StringBuilder sb = new StringBuilder();

        // Sauter des lignes pour faire beau temple;
        sb.AppendLine(Invariant($"Login : {user.Login}"));
        sb.AppendLine(Invariant($"Id : {user.Id}"));
        sb.AppendLine(Invariant($"Nom : {user.Nom}"));
        sb.AppendLine(Invariant($"Prenom : {user.Prenom}"));
        sb.AppendLine(Invariant($"IsAdministrator : {user.IsAdministrator}"));
        sb.AppendLine(Invariant($"Courriel : {user.Courriel}"));

        UserMessage.MessageInformation("Information utilisateur", sb.ToString());
    }
    #endregion Public Methods

    #region IDisposable Support

    /// <summary>
    /// Relacher les mémoires allouées
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
    /// </param>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            _components?.Dispose();
        }

        base.Dispose(disposing);
    }

    #endregion IDisposable Support
}
