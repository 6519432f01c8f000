namespace GallaTor.Hosting;

/// <summary>
/// Contexte statique de l'application, renseigné par celle-ci à son démarrage
/// </summary>
public static class LegacyAppContext
{
    /// <summary>
    /// Fournisseur de services de l'application, lu une fois par chaque nouveau composant ou contrôle de base
    /// </summary>
    /// <remarks>
    /// Reste null tant que l'application ne l'a pas renseigné
    /// </remarks>
    public static IServiceProvider? Services { get; set; }
} // class
