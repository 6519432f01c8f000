namespace GallaTor.Tests;

/// <summary>
/// Répond aux boîtes de message réelles, ouvertes sous Xvfb
/// </summary>
internal static class Dialogue
{
    /// <summary>
    /// Lancer l'action, cliquer le bouton nommé de la boîte de message qu'elle ouvre et retourner le titre de celle-ci
    /// </summary>
    /// <remarks>
    /// Une boîte sans ce bouton est fermée, afin que le test échoue au lieu d'attendre
    /// </remarks>
    public static string Repondre(string bouton, Action action)
    {
        string titre = "";
        using System.Windows.Forms.Timer timer = new() { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                timer.Stop();
                titre = form.Text;
                Button? cible = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text == bouton);
                if (cible is null)
                {
                    form.Close();
                }
                else
                {
                    cible.PerformClick();
                }
            }
        };
        timer.Start();
        action();
        return titre;
    }
} // class
