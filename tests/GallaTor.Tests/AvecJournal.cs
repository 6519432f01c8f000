using GallaTor.Common;

namespace GallaTor.Tests;

/// <summary>
/// Journal de l'application, tenu en mémoire, installé pour la durée d'un test
/// </summary>
public abstract class AvecJournal : IDisposable
{
    /// <summary>
    /// Lignes écrites dans le journal
    /// </summary>
    protected List<string> Lignes { get; } = [];

    /// <summary>
    /// Installer le journal
    /// </summary>
    protected AvecJournal() => MessageLogger.LogWriter = new Journal(Lignes);

    /// <summary>
    /// Retirer le journal
    /// </summary>
    public void Dispose() => MessageLogger.LogWriter = null;

    private sealed class Journal(List<string> lignes) : BaseLogWriter
    {
        public override void WriteLine(string message) => lignes.Add(message);
    }
} // class
