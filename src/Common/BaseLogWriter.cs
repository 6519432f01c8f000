namespace GallaTor.Common;

/// <summary>
/// Journal des messages, fourni par l'application
/// </summary>
public abstract class BaseLogWriter
{
    /// <summary>
    /// Écrire une ligne dans le journal
    /// </summary>
    /// <param name="message">Texte à écrire</param>
    public abstract void WriteLine(string message);
} // class
