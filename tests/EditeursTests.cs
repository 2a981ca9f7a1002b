/*
 * Drives the music, video, vCalendar and vCard editors through the main window the way a user
 * would, using the reflection helpers of DossierTravail. Each test opens a navigation element and
 * fills the private controls of the editor that gest_actions shows in panelType. It then calls the
 * save handler and collects the message box texts it raises. Finally it checks the stored campaign
 * and its file under data/objets, reopens the campaign from the active-campaign grid, and saves
 * again to replace the file. Each test builds its own working folder and window, and the two are
 * disposed in reverse order at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using bluetooth;
using DalBalBluetoothAppl.Bal;
using DalBalBluetoothAppl.Objet;
using Xunit;

namespace tests
{
    /// <summary>
    /// Les éditeurs musique, vidéo, vCalendar et vCard, conduits depuis main comme l'utilisateur :
    /// élément de navigation, description et contenu, enregistrement, puis réouverture depuis la
    /// liste des campagnes actives.
    /// </summary>
    public class EditeursTests
    {
        /// <summary>
        /// Message texts are compared exactly: a successful save raises exactly one box, with this
        /// text and nothing else.
        /// </summary>
        private const string Enregistree = "La campagne a été enregistrée.";

        /// <summary>
        /// Runs once for the music editor and once for the video editor; the last value is the Type
        /// expected in the campaign grid and is also part of the description.
        /// </summary>
        [Theory]
        [InlineData("pbpAddMusic_Click", typeof(uc_music), "chanson.mp3", "refrain.wav", "other")]
        [InlineData("pbAddVideo_Click", typeof(uc_video), "film.3gp", "clip.avi", "video")]
        public void Campagne_musique_ou_video_enregistree_rouverte_et_remplacee(string element, Type editeur, string fichier, string nouveau, string type)
        {
            using (var dossier = new DossierTravail())
            using (var fenetre = new main())
            {
                var page = DossierTravail.Ouvrir<gest_actions>(fenetre, element);
                Choisir(Editeur<uc_fichiers>(page, editeur), Source(dossier, fichier));
                DossierTravail.Champ<TextBox>(page, "txtDescription").Text = "Promo " + type;
                // Clic returns the texts of every message box the handler opened, in order, so
                // this also checks that no validation box appeared.
                Assert.Equal(new[] { Enregistree }, DossierTravail.Clic(page, "btEnregistrer_Click"));
                // Saving copies the chosen source file into data/objets under its own file name,
                // for example data/objets/chanson.mp3.
                Assert.True(File.Exists(dossier.Objet(fichier)));

                page = Rouvrir(fenetre, "Promo " + type, type, fichier);
                var rouvert = Editeur<uc_fichiers>(page, editeur);
                // The reopened editor shows the file already stored for the campaign in
                // lblAncienFichier.
                Assert.Equal(fichier, DossierTravail.Champ<Label>(rouvert, "lblAncienFichier").Text);
                Choisir(rouvert, Source(dossier, nouveau));
                Assert.Equal(new[] { Enregistree }, DossierTravail.Clic(page, "btEnregistrer_Click"));
                // Active asserts a single active campaign with this description, so the second
                // save updated the existing campaign instead of adding one.
                Assert.Equal(nouveau, Active("Promo " + type).Objet);
                Assert.True(File.Exists(dossier.Objet(nouveau)));
            }
        }

        [Fact]
        public void Campagne_musique_ou_video_sans_fichier_refusee_avec_son_message()
        {
            using (new DossierTravail())
            using (var fenetre = new main())
            {
                // Both editors are tried in the same window; each pass opens a fresh page through
                // its navigation element.
                foreach (var (element, message) in new[] { ("pbpAddMusic_Click", "Choisissez un fichier audio."), ("pbAddVideo_Click", "Choisissez un fichier vidéo.") })
                {
                        var page = DossierTravail.Ouvrir<gest_actions>(fenetre, element);
                    DossierTravail.Champ<TextBox>(page, "txtDescription").Text = "Sans fichier";
                    // Validation errors come back in one message box, each line prefixed with "-
                    // ".
                    Assert.Contains("- " + message, Assert.Single(DossierTravail.Clic(page, "btEnregistrer_Click")));
                }
                // A refused save stores nothing: with no filter at all, the campaign list is
                // empty.
                Assert.Empty(Campagnes.getAllCampagnesByFiltre(null, null, null, null));
            }
        }

        [Fact]
        public void Campagne_vcal_enregistree_rouverte_et_remplacee()
        {
            using (var dossier = new DossierTravail())
            using (var fenetre = new main())
            {
                var page = DossierTravail.Ouvrir<gest_actions>(fenetre, "pbAddVCal_Click");
                var vcal = Editeur<uc_vcal>(page, typeof(uc_vcal));
                // The description holds a CRLF and an equals sign, so the quoted-printable
                // encoding can be checked below: CRLF becomes =0D=0A and "=" becomes =3D.
                Calendrier(vcal, "Soirée dégustation", "Cave du Château", "Vins du pays\r\nPrix = 20 CHF", new DateTime(2030, 6, 12, 18, 30, 0), new DateTime(2030, 6, 12, 21, 0, 0));
                DossierTravail.Champ<TextBox>(page, "txtDescription").Text = "Dégustation";
                Assert.Equal(new[] { Enregistree }, DossierTravail.Clic(page, "btEnregistrer_Click"));
                string fichier = Active("Dégustation").Objet;
                string texte = File.ReadAllText(dossier.Objet(fichier));
                Assert.Contains("SUMMARY:Soirée dégustation", texte);
                Assert.Contains("LOCATION:Cave du Château", texte);
                Assert.Contains("DESCRIPTION;ENCODING=QUOTED-PRINTABLE:Vins du pays=0D=0APrix =3D 20 CHF" + Environment.NewLine, texte);
                // Start and end are written as yyyyMMdd'T'HHmmss from the picker values, so 12
                // June 2030 18:30 becomes 20300612T183000.
                Assert.Contains("DTSTART:20300612T183000", texte);
                Assert.Contains("DTEND:20300612T210000", texte);

                page = Rouvrir(fenetre, "Dégustation", "vcal", fichier);
                vcal = Editeur<uc_vcal>(page, typeof(uc_vcal));
                Assert.Equal("Soirée dégustation", DossierTravail.Champ<TextBox>(vcal, "txtObjet").Text);
                Assert.Equal("Cave du Château", DossierTravail.Champ<TextBox>(vcal, "txtLieu").Text);
                Assert.Equal("Vins du pays\r\nPrix = 20 CHF", DossierTravail.Champ<TextBox>(vcal, "txtDescription").Text);
                // Date and time sit in separate pickers, so the date is checked on the date picker
                // and the hour on the time picker.
                Assert.Equal(new DateTime(2030, 6, 12), DossierTravail.Champ<DateTimePicker>(vcal, "dtpDateDebut").Value.Date);
                Assert.Equal(21, DossierTravail.Champ<DateTimePicker>(vcal, "dtpHeureFin").Value.Hour);

                // Les fichiers vCal sont nommés à la seconde : le nouveau doit porter un autre nom.
                Thread.Sleep(1100);
                DossierTravail.Champ<TextBox>(vcal, "txtObjet").Text = "Soirée fromages";
                Assert.Equal(new[] { Enregistree }, DossierTravail.Clic(page, "btEnregistrer_Click"));
                string nouveau = Active("Dégustation").Objet;
                // Replacing the event writes a file with a new name and deletes the previous file
                // from data/objets.
                Assert.NotEqual(fichier, nouveau);
                Assert.False(File.Exists(dossier.Objet(fichier)));
                Assert.Contains("SUMMARY:Soirée fromages", File.ReadAllText(dossier.Objet(nouveau)));

                // Deux évènements de la même seconde gardent chacun leur fichier
                var evenement = new vCal(DateTime.Now, DateTime.Now, "Cave", "Visite", "");
                // genVCal returns the name of the file it writes; two calls within the same second
                // must still give two different names.
                Assert.NotEqual(evenement.genVCal(dossier.Chemin), evenement.genVCal(dossier.Chemin));
            }
        }

        [Fact]
        public void Campagne_vcal_sans_objet_ou_finie_avant_son_debut_refusee()
        {
            using (new DossierTravail())
            using (var fenetre = new main())
            {
                var page = DossierTravail.Ouvrir<gest_actions>(fenetre, "pbAddVCal_Click");
                var vcal = Editeur<uc_vcal>(page, typeof(uc_vcal));
                DossierTravail.Champ<TextBox>(page, "txtDescription").Text = "Dégustation";
                // Only the subject is empty here, and the end is after the start, so the single
                // box reports only the missing subject.
                Calendrier(vcal, "", "Cave", "", new DateTime(2030, 6, 12, 18, 30, 0), new DateTime(2030, 6, 12, 21, 0, 0));
                Assert.Contains("- L'objet est obligatoire.", Assert.Single(DossierTravail.Clic(page, "btEnregistrer_Click")));

                // The end falls on 11 June, before the 12 June start; the subject is filled in, so
                // the box reports only the date error.
                Calendrier(vcal, "Soirée", "Cave", "", new DateTime(2030, 6, 12, 18, 30, 0), new DateTime(2030, 6, 11, 21, 0, 0));
                string message = Assert.Single(DossierTravail.Clic(page, "btEnregistrer_Click"));
                Assert.Contains("- La fin doit être après le début.", message);
                Assert.DoesNotContain("L'objet", message);
                Assert.Empty(Campagnes.getAllCampagnesByFiltre(null, null, null, null));
            }
        }

        [Fact]
        public void Campagne_vcard_enregistree_rouverte_et_remplacee()
        {
            using (var dossier = new DossierTravail())
            using (var fenetre = new main())
            {
                var page = DossierTravail.Ouvrir<gest_actions>(fenetre, "pbAddVCard_Click");
                var vcard = Editeur<uc_vcard>(page, typeof(uc_vcard));
                // champs and valeurs are matched by index, so the twelve text boxes can be filled
                // here and compared again after reopening.
                var champs = new[] { "txtSociete", "txtNom", "txtPrenom", "txtTelephone", "txtMobile", "txtEmail", "txtInternet", "txtAdresse", "txtCasePostale", "txtNpa", "txtVille", "txtPays" };
                var valeurs = new[] { "Fromagerie Dupré", "Dupré", "Hélène", "021 000 00 00", "079 000 00 00", "helene@exemple.ch", "www.exemple.ch", "Rue du Lac 3", "CP 12", "1000", "Lausanne", "Suisse" };
                for (int i = 0; i < champs.Length; i++)
                {
                    DossierTravail.Champ<TextBox>(vcard, champs[i]).Text = valeurs[i];
                }
                DossierTravail.Champ<TextBox>(page, "txtDescription").Text = "Carte de visite";
                Assert.Equal(new[] { Enregistree }, DossierTravail.Clic(page, "btEnregistrer_Click"));
                string fichier = Active("Carte de visite").Objet;
                string texte = File.ReadAllText(dossier.Objet(fichier));
                // N holds the last name and then the first name, separated by ";" and written with
                // a Windows-1252 charset.
                Assert.Contains("N;LANGUAGE=fr-ch;CHARSET=Windows-1252:Dupré;Hélène", texte);
                Assert.Contains("ORG;CHARSET=Windows-1252:Fromagerie Dupré", texte);
                Assert.Contains("TEL;CELL;VOICE:079 000 00 00", texte);
                Assert.Contains("EMAIL;PREF;INTERNET:helene@exemple.ch", texte);
                // ADR fields come in this order: PO box, empty, street, city, empty, postcode,
                // country. That is why "CP 12" comes first and "1000" sits between Lausanne and
                // Suisse.
                Assert.Contains("ADR;WORK;PREF:CP 12;;Rue du Lac 3;Lausanne;;1000;Suisse", texte);

                page = Rouvrir(fenetre, "Carte de visite", "vcard", fichier);
                vcard = Editeur<uc_vcard>(page, typeof(uc_vcard));
                // All twelve fields must be read back from the stored file, in the same order as
                // champs.
                Assert.Equal(valeurs, champs.Select(c => DossierTravail.Champ<TextBox>(vcard, c).Text).ToArray());

                // Les fichiers vCard sont nommés à la seconde : le nouveau doit porter un autre nom.
                Thread.Sleep(1100);
                DossierTravail.Champ<TextBox>(vcard, "txtMobile").Text = "078 111 11 11";
                Assert.Equal(new[] { Enregistree }, DossierTravail.Clic(page, "btEnregistrer_Click"));
                string nouveau = Active("Carte de visite").Objet;
                Assert.NotEqual(fichier, nouveau);
                // As with vCal, a replaced card gets a new file name and the old file is removed.
                Assert.False(File.Exists(dossier.Objet(fichier)));
                Assert.Contains("TEL;CELL;VOICE:078 111 11 11", File.ReadAllText(dossier.Objet(nouveau)));

                // Deux cartes de la même seconde gardent chacune leur fichier
                var carte = new vCard("", "Dupré", "Luc", "", "", "", "", "", "", "", "", "");
                // genVCard must give two different file names for two calls made within the same
                // second.
                Assert.NotEqual(carte.genVCard(dossier.Chemin), carte.genVCard(dossier.Chemin));
            }
        }

        #region Aides

        /// <summary>
        /// Asserts that panelType holds exactly one control and that it is of the expected editor
        /// type, then returns it cast to T.
        /// </summary>
        private static T Editeur<T>(gest_actions page, Type type) where T : Control
        {
            var editeur = Assert.Single(DossierTravail.Champ<Panel>(page, "panelType").Controls.Cast<Control>());
            Assert.IsType(type, editeur);
            return (T)editeur;
        }

        /// <summary>Un fichier à choisir, hors de data/objets (le dossier data est vidé à la fin).</summary>
        private static string Source(DossierTravail dossier, string nom)
        {
            // Created under data/source, so the Dispose of DossierTravail deletes it, while saving
            // still has to copy it into data/objets.
            string chemin = Path.Combine(dossier.Chemin, "data", "source", nom);
            Directory.CreateDirectory(Path.GetDirectoryName(chemin));
            File.WriteAllText(chemin, "contenu " + nom);
            return chemin;
        }

        /// <summary>Ce que le bouton Parcourir pose quand l'utilisateur choisit le fichier.</summary>
        private static void Choisir(uc_fichiers editeur, string chemin)
        {
            // Both the dialog's FileName and the path text box are set, as after a real choice in
            // the dialog.
            DossierTravail.Champ<OpenFileDialog>(editeur, "openFileDialog1").FileName = chemin;
            DossierTravail.Champ<TextBox>(editeur, "txtFichier").Text = chemin;
        }

        private static void Calendrier(uc_vcal vcal, string objet, string lieu, string description, DateTime debut, DateTime fin)
        {
            DossierTravail.Champ<TextBox>(vcal, "txtObjet").Text = objet;
            DossierTravail.Champ<TextBox>(vcal, "txtLieu").Text = lieu;
            DossierTravail.Champ<TextBox>(vcal, "txtDescription").Text = description;
            // Each DateTime goes to both its date picker and its time picker; setting Checked to
            // true makes every picker count as filled.
            foreach (var (nom, valeur) in new[] { ("dtpDateDebut", debut), ("dtpHeureDebut", debut), ("dtpDateFin", fin), ("dtpHeureFin", fin) })
            {
                var selecteur = DossierTravail.Champ<DateTimePicker>(vcal, nom);
                selecteur.Value = valeur;
                selecteur.Checked = true;
            }
        }

        private static objCampagnes Active(string description)
        {
            // With "True" as the third filter, only active campaigns are returned; exactly one of
            // them must carry the description.
            return Assert.Single(Campagnes.getAllCampagnesByFiltre(null, null, "True", null), c => c.Description == description);
        }

        /// <summary>
        /// Campagnes actives de main : la ligne de la campagne (avec son type et son objet) est
        /// sélectionnée puis ouverte par Modifier ; rend l'éditeur que la liste met à sa place.
        /// </summary>
        private static gest_actions Rouvrir(main fenetre, string description, string type, string objet)
        {
            // Opens the active-campaign list in panel_contenu before the window is shown.
            DossierTravail.Appel(fenetre, "pbCampActives_Click");
            // La grille ne se remplit qu'une fois affichée, comme dans la fenêtre ouverte.
            fenetre.Show();
            Application.DoEvents();
            var contenu = DossierTravail.Champ<Panel>(fenetre, "panel_contenu");
            var liste = Assert.IsType<list_actions>(Assert.Single(contenu.Controls.Cast<Control>()));
            var grille = DossierTravail.Champ<DataGridView>(liste, "dataGridView_Campagnes");
            // The row is found by Description, and its Type and Objet cells must match what the
            // editor saved.
            var ligne = Assert.Single(grille.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["Description"].Value == description);
            Assert.Equal(type, ligne.Cells["Type"].Value);
            Assert.Equal(objet, ligne.Cells["Objet"].Value);
            // The selection is cleared first, so that Modifier sees only the target row as
            // selected.
            grille.ClearSelection();
            ligne.Selected = true;
            DossierTravail.Appel(liste, "btModifier_Click");
            // Modifier replaces the list with a gest_actions page in panel_contenu, holding the
            // editor of that campaign.
            return DossierTravail.Page<gest_actions>(fenetre);
        }

        #endregion
    }
}
