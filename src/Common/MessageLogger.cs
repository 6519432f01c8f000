namespace GallaTor.Common;

/// <summary>
/// Point d'accès au journal des messages de l'application
/// </summary>
public static class MessageLogger
{
    /// <summary>
    /// Journal renseigné par l'application, null tant qu'elle ne l'a pas fait
    /// </summary>
    public static BaseLogWriter? LogWriter { get; set; }
} // class
