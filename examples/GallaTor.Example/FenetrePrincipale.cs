/*
 * Main form that hosts the processing control and binds each of the control's parent requests it
 * handles to its status label, progress bar or cursor. It also shows the example user's icon and
 * name, with one button for a user information message and one for a yes/no question. Every status
 * change goes through AfficherEtat, which pairs a text with an icon looked up by index in the
 * IconesEtat set held by the form.
 */
using GallaTor.Common;
using GallaTor.UI.Core;
using GallaTor.Winforms.Core;

namespace GallaTor.Example;

/// <summary>
/// Fenêtre parente : elle sert les demandes de ses enfants par sa barre d'état et son curseur
/// </summary>
internal sealed class FenetrePrincipale : Form
{
    private readonly IconesEtat _icones = new();
    private readonly ToolStripStatusLabel _etat = new() { Spring = true, TextAlign = ContentAlignment.MiddleLeft };
    private readonly ToolStripProgressBar _progression = new();
    private readonly UserInformationComponent _utilisateur = new();

    public FenetrePrincipale()
    {
        Text = "Exemple GallaTor";
        ClientSize = new Size(460, 200);

        ControleTraitement controle = new() { Location = new Point(8, 8), Size = new Size(440, 48) };
        // Binding is done here, before the form runs, so the handlers are in place before the
        // control's button can be clicked.
        Lier(controle);

        _utilisateur.SetUser(new Utilisateur(), true);
        // Icon and name are read after SetUser so they reflect the example user.
        PictureBox icone = new() { Image = _utilisateur.UserIcon.ToBitmap(), Location = new Point(16, 72), Size = new Size(16, 16) };
        Label nom = new() { Text = _utilisateur.UserName, Location = new Point(40, 72), AutoSize = true };
        Button information = new() { Text = "Information utilisateur", Location = new Point(16, 100), AutoSize = true };
        information.Click += (s, e) => _utilisateur.ShowMessageUserInformation();
        Button question = new() { Text = "Poser une question", Location = new Point(220, 100), AutoSize = true };
        question.Click += (s, e) => PoserQuestion();

        StatusStrip barre = new();
        barre.Items.AddRange([_etat, _progression]);
        Controls.AddRange([controle, icone, nom, information, question, barre]);
        AfficherEtat(IconesEtat.Pret, "Prêt");
    }

    /// <summary>
    /// Lier les demandes d'un enfant, composant ou contrôle, à cette fenêtre
    /// </summary>
    private void Lier(IUserInterfaceComplientEvents enfant)
    {
        enfant.ParentRequireStatusSetInfo += (s, e) =>
        {
            AfficherEtat(e.IconIndex, e.Message);
            if (e.DoEvents)
            {
                // Pumps pending messages so the label and bar repaint while the child keeps the UI
                // thread busy, as the processing loop does between sleeps.
                Application.DoEvents();
            }
        };
        // Maximum is assigned before Value, and Value restarts at 0, so a second run starts from
        // an empty bar with the new range, e.g. Maximum 5 and Value 0.
        enfant.ParentRequireProgressBarInitialize += (s, e) => (_progression.Maximum, _progression.Value) = (e.Maximum, 0);
        enfant.ParentRequireProgressBarSetValue += (s, e) => _progression.Value = e.Valeur;
        enfant.ParentRequireCursorSetHourglass += (s, e) => Cursor = Cursors.WaitCursor;
        enfant.ParentRequireCursorSetDefaut += (s, e) => Cursor = Cursors.Default;
    }

    private void AfficherEtat(int iconIndex, string message)
    {
        // An index with no icon yields a placeholder image of the set's size rather than failing,
        // as the bitmap set tests expect.
        _etat.Image = _icones.GrabImage(iconIndex);
        _etat.Text = message;
    }

    private void PoserQuestion()
    {
        UserMessageResponse reponse = new WinformMessageBox(true).MessageQuestion("Question", "Voulez-vous continuer ?", UserMessageQuestionType.YesNo);
        // The answer enum is written as text beside the question icon, e.g. "Réponse : Yes".
        AfficherEtat(IconesEtat.Question, $"Réponse : {reponse}");
    }
} // class
