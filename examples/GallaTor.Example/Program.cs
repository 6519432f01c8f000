using GallaTor.Common;
using GallaTor.Domain.Authorization.Entities;
using GallaTor.Hosting;
using GallaTor.UI.Core;
using System.ComponentModel.Design;

namespace GallaTor.Example;

/// <summary>
/// Point d'entrée : la part de l'application, puis une fenêtre
/// </summary>
internal static class Program
{
    [STAThread]
    private static void Main()
    {
        LegacyAppContext.Services = new ServiceContainer();
        MessageLogger.LogWriter = new JournalConsole();
        Application.EnableVisualStyles();
        Application.Run(new FenetrePrincipale());
    }
} // class

/// <summary>
/// Journal des messages écrit sur la console
/// </summary>
internal sealed class JournalConsole : BaseLogWriter
{
    public override void WriteLine(string message) => Console.WriteLine(message);
} // class

/// <summary>
/// Utilisateur de l'exemple
/// </summary>
internal sealed class Utilisateur : IUser
{
    public string Login => "jdupont";
    public int Id => 1;
    public string Nom => "Dupont";
    public string Prenom => "Jean";
    public bool IsAdministrator => false;
    public string Courriel => "jean.dupont@exemple.fr";
} // class

/// <summary>
/// Icônes de la barre d'état, par indice
/// </summary>
internal sealed class IconesEtat : BaseBitmapSet
{
    public const int Pret = 0;
    public const int Travail = 1;
    public const int Question = 2;

    public IconesEtat() : base(BitmapSetSize.Bitmap16)
    {
        AddIcon(Pret, SystemIcons.Information);
        AddIcon(Travail, SystemIcons.Warning);
        AddIcon(Question, SystemIcons.Question);
    }
} // class
