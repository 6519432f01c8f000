/*
 * Child control whose button runs a five-step job that reports cursor, progress and status only
 * through its inherited Parent requests. Whichever parent has bound those requests decides how
 * they appear.
 */
using GallaTor.Winforms.Core;

namespace GallaTor.Example;

/// <summary>
/// Contrôle enfant : ses demandes passent par la fenêtre parente
/// </summary>
internal sealed class ControleTraitement : BaseUserControl
{
    public ControleTraitement()
    {
        Button lancer = new() { Text = "Lancer le traitement", AutoSize = true, Location = new Point(8, 8) };
        lancer.Click += (s, e) => Traiter();
        Controls.Add(lancer);
    }

    private void Traiter()
    {
        const int etapes = 5;
        ParentCursorSetHourglass();
        ParentProgressBarInitialize(etapes);
        for (int i = 1; i <= etapes; i++)
        {
            // DoEvents is true on each step so a parent that honours it can repaint between the
            // sleeps, which block the UI thread.
            ParentStatusSetInfo(IconesEtat.Travail, $"Étape {i} sur {etapes}", true);
            Thread.Sleep(200);
            // i ends at etapes, the maximum sent at the start, so the bar finishes full: 1 of 5,
            // then 2 of 5, up to 5 of 5.
            ParentProgressBarSetValue(i);
        }
        ParentStatusSetInfo(IconesEtat.Pret, "Traitement terminé");
        ParentCursorSetDefaut();
    }
} // class
