using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>
    /// Dossier de travail du programme, préparé comme Program.Main le fait (data/objets, data/logs,
    /// data/bd avec la copie de db.setup, config.ini avec ses valeurs par défaut) et vidé à la fin.
    /// Le programme lit ses objets sous Application.StartupPath et sa base sous le dossier courant :
    /// comme au lancement depuis le dossier de sortie, les deux sont le même dossier.
    /// </summary>
    public sealed class DossierTravail : IDisposable
    {
        public readonly string Chemin = Application.StartupPath;
        private readonly string ancien = Directory.GetCurrentDirectory();

        public DossierTravail(string config = "[setup]\nlanguage=french\n")
        {
            Vider();
            Directory.SetCurrentDirectory(Chemin);
            foreach (string dossier in new[] { "objets", "logs", "bd" })
            {
                Directory.CreateDirectory(Path.Combine(Chemin, "data", dossier));
            }
            File.WriteAllText(Path.Combine(Chemin, "config.ini"), config);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db.setup"), Path.Combine(Chemin, "db.setup"), true);
            bluetooth.init_iniFile.init();
            bluetooth.init_iniFile.bdExiste(Chemin);
        }

        public string Objet(string nom)
        {
            return Path.Combine(Chemin, "data", "objets", nom);
        }

        private void Vider()
        {
            foreach (string fichier in new[] { "config.ini", "phones.txt", "db.setup" })
            {
                File.Delete(Path.Combine(Chemin, fichier));
            }
            if (Directory.Exists(Path.Combine(Chemin, "data"))) Directory.Delete(Path.Combine(Chemin, "data"), true);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(ancien);
            Vider();
        }

        private const BindingFlags Membres = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

        /// <summary>Champ privé d'une page (les contrôles des pages sont privés), cherché aussi dans ses classes de base.</summary>
        public static T Champ<T>(object page, string nom)
        {
            for (Type type = page.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo champ = type.GetField(nom, Membres);
                if (champ != null) return (T)champ.GetValue(page);
            }
            throw new MissingFieldException(page.GetType().Name, nom);
        }

        /// <summary>Appelle un gestionnaire privé d'une page, comme un clic de l'utilisateur.</summary>
        public static object Appel(object page, string nom, params object[] arguments)
        {
            for (Type type = page.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo methode = type.GetMethod(nom, Membres);
                if (methode != null) return methode.Invoke(page, arguments.Length == 0 ? new object[] { page, EventArgs.Empty } : arguments);
            }
            throw new MissingMethodException(page.GetType().Name, nom);
        }

        /// <summary>La page que main montre dans panel_contenu : une seule, du type attendu.</summary>
        public static T Page<T>(bluetooth.main fenetre) where T : Control
        {
            return Xunit.Assert.IsType<T>(Xunit.Assert.Single(Champ<Panel>(fenetre, "panel_contenu").Controls.Cast<Control>()));
        }

        /// <summary>Clique un élément de navigation de main et rend la page qu'il met dans panel_contenu.</summary>
        public static T Ouvrir<T>(bluetooth.main fenetre, string element) where T : Control
        {
            Appel(fenetre, element);
            return Page<T>(fenetre);
        }

        /// <summary>Sélectionne dans une grille la ligne dont la colonne porte la valeur, comme un clic de l'utilisateur.</summary>
        public static void Selectionner(DataGridView grille, string colonne, string valeur)
        {
            DataGridViewRow ligne = grille.Rows.Cast<DataGridViewRow>().Single(r => valeur.Equals(r.Cells[colonne].Value?.ToString()));
            grille.CurrentCell = ligne.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            ligne.Selected = true;
        }

        /// <summary>Clic de souris sur la première cellule visible de la ligne, par la gestion de la souris de la grille elle-même.</summary>
        public static void Cliquer(DataGridView grille, int ligne)
        {
            System.Drawing.Rectangle cellule = grille.GetCellDisplayRectangle(grille.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).First().Index, ligne, false);
            var souris = new MouseEventArgs(MouseButtons.Left, 1, cellule.X + cellule.Width / 2, cellule.Y + cellule.Height / 2, 0);
            foreach (string evenement in new[] { "OnMouseDown", "OnMouseUp" })
            {
                typeof(DataGridView).GetMethod(evenement, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grille, new object[] { souris });
            }
        }

        /// <summary>Clique un bouton d'une page ; rend les textes des boîtes de message qu'il ouvre.</summary>
        public static List<string> Clic(object page, string gestionnaire)
        {
            return Messages(() => Appel(page, gestionnaire));
        }

        /// <summary>
        /// Lance l'action ; chaque boîte de message qu'elle ouvre (printMsg) est fermée aussitôt et son
        /// texte est rendu, dans l'ordre. Avec oui, la boîte est fermée par son premier bouton (Oui).
        /// </summary>
        public static List<string> Messages(Action action, bool oui = false)
        {
            var textes = new List<string>();
            using (var minuteur = new Timer { Interval = 50 })
            {
                minuteur.Tick += (s, e) =>
                {
                    foreach (Form boite in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm").ToList())
                    {
                        textes.Add((string)boite.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(boite));
                        if (oui) ((Button[])boite.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(boite))[0].PerformClick();
                        else boite.Close();
                    }
                };
                minuteur.Start();
                action();
            }
            return textes;
        }

        /// <summary>Laisse tourner la boucle de messages (les évènements de la radio passent par elle).</summary>
        public static void Attendre(Func<bool> condition, int millisecondes = 10000)
        {
            DateTime fin = DateTime.Now.AddMilliseconds(millisecondes);
            while (!condition() && DateTime.Now < fin)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
