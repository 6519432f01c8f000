namespace GallaTor.Domain.Authorization.Entities;

/// <summary>
/// Utilisateur de l'application, implémenté par l'appelant de la bibliothèque
/// </summary>
public interface IUser
{
    /// <summary>
    /// Identifiant de connexion
    /// </summary>
    string Login { get; }

    /// <summary>
    /// Identifiant de l'utilisateur
    /// </summary>
    int Id { get; }

    /// <summary>
    /// Nom de l'utilisateur
    /// </summary>
    string Nom { get; }

    /// <summary>
    /// Prénom de l'utilisateur
    /// </summary>
    string Prenom { get; }

    /// <summary>
    /// Indique si l'utilisateur a les privilèges d'administration
    /// </summary>
    bool IsAdministrator { get; }

    /// <summary>
    /// Adresse de courriel de l'utilisateur
    /// </summary>
    string Courriel { get; }
} // interface
