/*
 * Drives the campaign screens of the main window through their click handlers and checks what they
 * leave behind. Each test opens a DossierTravail scope, seeds rows through the Bal classes when it
 * needs them, opens a page from a `main` window, fills the page's controls and clicks. It then
 * compares the message texts that Clic returns, the rows shown in the grids, the stored rows and
 * the files in the objects folder. The helpers in the Outils region build the shared fixtures: a
 * Monday 08:30–18:00 schedule, source images kept outside data/objets, campaigns with seven day
 * rows, and per-device send statuses. Order matters inside a test, because a page is read only
 * after its save and a grid only after its filter or action click.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using bluetooth;
using DalBalBluetoothAppl.Bal;
using Xunit;

namespace tests
{
    /// <summary>
    /// Assertions such as Single over the full campaign list show that each DossierTravail scope is
    /// expected to start with no campaign at all.
    /// </summary>
    public class CampagnesTests
    {
        #region Outils

        /// <summary>Remplit les généralités et coche le lundi de 08:30 à 18:00.</summary>
        private static void Generalites(gest_actions page, string description)
        {
            // Every new-campaign test goes through here, so each campaign saved from the editor
            // carries a Monday schedule that is read back as IDJour "2", from "8.3" to "18".
            DossierTravail.Champ<TextBox>(page, "txtDescription").Text = description;
            // A day is its own user control, so cbJour, txtDe and txtA are looked up on the
            // uc_jour and not on the page.
            uc_jour lundi = DossierTravail.Champ<uc_jour>(page, "uc_jour_lundi");
            // Ticking cbJour is what makes the day stored with Actif true, while the other six
            // days stay unticked; the tests assert a single active day.
            DossierTravail.Champ<CheckBox>(lundi, "cbJour").Checked = true;
            DossierTravail.Champ<TextBox>(lundi, "txtDe").Text = "08:30";
            DossierTravail.Champ<TextBox>(lundi, "txtA").Text = "18:00";
        }

        /// <summary>Image PNG unie, faite pour le test, hors de data/objets.</summary>
        private static string ImageSource(DossierTravail dossier, string nom, int largeur, int hauteur)
        {
            // The file is written under data but outside data/objets, so a save has to copy it,
            // and the test can check the copy and the untouched source separately.
            string chemin = Path.Combine(dossier.Chemin, "data", nom);
            // Both the bitmap and its Graphics are disposed before returning, so the file is
            // complete and closed when the page reads it.
            using (var bmp = new Bitmap(largeur, hauteur))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // A plain fill is enough, because the tests check only the sizes and names of
                // these images, never their pixels.
                g.Clear(Color.Orange);
                bmp.Save(chemin, ImageFormat.Png);
            }
            return chemin;
        }

        /// <summary>
        /// Returns the pixel size of an image file; for example, the 400x300 source saved with the
        /// halving resize option reads back as 200x150.
        /// </summary>
        private static Size Taille(string chemin)
        {
            // The bytes are read into memory first, so the Image works on a MemoryStream and never
            // holds the file itself open.
            using (var img = Image.FromStream(new MemoryStream(File.ReadAllBytes(chemin))))
            {
                return img.Size;
            }
        }

        /// <summary>Ouvre la liste des campagnes actives, sélectionne la campagne et clique « Modifier ».</summary>
        private static gest_actions Modifier(main fenetre, string id)
        {
            // This opens the active list, so the campaign passed in must be stored as active, or
            // it cannot be selected here.
            var liste = DossierTravail.Ouvrir<list_actions>(fenetre, "pbCampActives_Click");
            // The row is picked by its IDCampagne cell and not by its position, which keeps the
            // helper independent of the grid's sort order.
            DossierTravail.Selectionner(DossierTravail.Champ<DataGridView>(liste, "dataGridView_Campagnes"), "IDCampagne", id);
            DossierTravail.Appel(liste, "btModifier_Click");
            // After the click, panel_contenu must hold the editor as its first child; IsType fails
            // the test otherwise and returns the page with its type.
            return Assert.IsType<gest_actions>(DossierTravail.Champ<Panel>(fenetre, "panel_contenu").Controls[0]);
        }

        private static List<string> Lignes(DataGridView grille, string colonne)
        {
            // Reads one column of every row in display order; the ?. call turns an empty cell into
            // null instead of throwing.
            return grille.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[colonne].Value?.ToString()).ToList();
        }

        private static IEnumerable<string> Entetes(DataGridView grille)
        {
            // Only visible columns are kept, sorted by header text, so the expected list does not
            // depend on column order or on hidden key columns such as IDCampagne, which Lignes
            // still reads.
            return grille.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).OrderBy(t => t);
        }

        /// <summary>Campagne enregistrée par les classes Bal, avec son image dans data/objets et ses sept jours (lundi 08:30-18:00).</summary>
        private static string Campagne(DossierTravail dossier, string description, bool actif, string objet = null)
        {
            // With no objet given, the file is named after the description in lower case, so
            // "Soldes" gives "soldes.png" and "Rentrée" gives "rentrée.png", the name the delete
            // test later checks.
            objet = objet ?? description.ToLowerInvariant() + ".png";
            // A blank 120x160 PNG is written straight into the objects folder, even under a .txt
            // name; the edit test expects this size in pictureBox_actuelle.
            using (var bmp = new Bitmap(120, 160))
            {
                bmp.Save(dossier.Objet(objet), ImageFormat.Png);
            }
            // The type comes from FormatsFichiers.getTypeByObjet on the name alone, so
            // "tarifs.txt" is stored as a text campaign while the module is always "moduleImage";
            // the returned id keys the day rows below.
            string id = Campagnes.insert(description, FormatsFichiers.getTypeByObjet(objet), actif, objet, "moduleImage", false, "");
            // Seven day rows, IDs 1 to 7, match the seven rows the editor saves, so a campaign
            // made here reopens with every day control filled.
            for (int jour = 1; jour <= 7; jour++)
            {
                // Only day 2 is active, from "8.3" to "18", which the editor shows as Monday
                // 08:30–18:00; every other day is inactive from "0" to "23.59", which the edit
                // test reads as an unticked Tuesday ending at 23:59.
                JoursCampagnes.insert(jour.ToString(), id, jour == 2 ? "8.3" : "0", jour == 2 ? "18" : "23.59", jour == 2);
            }
            return id;
        }

        /// <summary>Statut d'envoi d'une campagne à un mobile, inséré par les classes Bal.</summary>
        private static string Statut(string idCampagne, string adresse, string nom, string statut)
        {
            // The device row is inserted only the first time an address is used, so two campaigns
            // can share one device, as Phone A does in the delete and reset tests.
            if (Devices.getDeviceByAdresse(adresse) == null) Devices.insert(adresse, nom, "Phone", false);
            // The device is looked up again after the possible insert, so idDevice always comes
            // from the stored row.
            string idDevice = Devices.getDeviceByAdresse(adresse).IDDevice;
            CampagnesDevices.insert(idCampagne, idDevice);
            var ligne = CampagnesDevices.getCampagnesDevicesByIdDeviceANDIdCampagne(idCampagne, idDevice);
            // insert takes only the two ids, so the status is written by a separate update on the
            // row that was just read back.
            CampagnesDevices.update(ligne.IDCampagneDevice, idCampagne, idDevice, statut, "1");
            // The link id is returned so that a test can select exactly this row in the devices
            // grid.
            return ligne.IDCampagneDevice;
        }

        #endregion

        #region Nouvelles campagnes

        [Fact]
        public void Campagne_image_copiee_redimensionnee_avec_son_pere_et_ses_jours()
        {
            // The campaign image comes from a source outside data/objets; the save must copy it
            // resized, link it to a parent and store its days.
            using (var dossier = new DossierTravail())
            {
                // The parent is stored before the page opens, so it can be among the choices when
                // cbCampagnePere.SelectedValue is set below.
                string pere = Campagnes.insert("Accueil", "image", true, "accueil.png", "moduleImage", false, "");
                // A 400x300 source; the resize choice below must halve it to 200x150 in the copy
                // while leaving the source as it is.
                string source = ImageSource(dossier, "affiche.png", 400, 300);
                using (var fenetre = new main())
                {
                    // Showing the window creates the controls' handles before any handler runs, as
                    // in normal use.
                    fenetre.Show();
                    var page = DossierTravail.Ouvrir<gest_actions>(fenetre, "pbAddImage_Click");
                    Generalites(page, "Affiche d'été");
                    DossierTravail.Champ<RadioButton>(page, "rbActifNon").Checked = true;
                    DossierTravail.Champ<ComboBox>(page, "cbCampagnePere").SelectedValue = pere;
                    DossierTravail.Champ<CheckBox>(page, "cbDoitRecevoirPere").Checked = true;
                    var image = DossierTravail.Champ<uc_image>(page, "contr_image");
                    // The dialog is never displayed, so both its FileName and the text box receive
                    // the path by hand.
                    DossierTravail.Champ<OpenFileDialog>(image, "openFileDialog1").FileName = source;
                    DossierTravail.Champ<TextBox>(image, "txtImage").Text = source;
                    // Index 2 of cbRedim is the choice that turns 400x300 into the 200x150 checked
                    // after the save.
                    DossierTravail.Champ<ComboBox>(image, "cbRedim").SelectedIndex = 2;

                    // Clic returns the message texts the click produced; exactly one confirmation
                    // means the save passed validation.
                    Assert.Equal(new[] { "La campagne a été enregistrée." }, DossierTravail.Clic(page, "btEnregistrer_Click"));
                }

                // Four null filters return every campaign, including the parent, so the new
                // campaign is picked out by its description.
                var campagne = Campagnes.getAllCampagnesByFiltre(null, null, null, null).Single(c => c.Description == "Affiche d'été");
                // The copy keeps the source name because no file of that name is in the objects
                // folder yet; the file test covers the clash case.
                Assert.Equal("affiche.png", campagne.Objet);
                Assert.Equal("image", campagne.Type);
                Assert.Equal("moduleImage", campagne.Module);
                Assert.False(campagne.Actif);
                Assert.Equal(pere, campagne.IDCampagnePere);
                Assert.True(campagne.DoitRecevoirLePere);
                // The copy in data/objets is resized while the source still measures 400x300, so
                // the resize works on the copy only.
                Assert.Equal(new Size(200, 150), Taille(dossier.Objet("affiche.png")));
                Assert.Equal(new Size(400, 300), Taille(source));

                // Seven day rows are saved even though only Monday was ticked in the form.
                var jours = JoursCampagnes.getJoursCampagnesByIdCampagne(campagne.IDCampagne);
                Assert.Equal(7, jours.Count);
                var lundi = Assert.Single(jours, j => j.Actif);
                Assert.Equal("2", lundi.IDJour);
                // 08:30 is stored as "8.3" and 18:00 as "18": the hours and minutes form a decimal
                // number without trailing zeros.
                Assert.Equal("8.3", lundi.HeureDebut);
                Assert.Equal("18", lundi.HeureFin);
            }
        }

        [Fact]
        public void Campagne_fichier_copiee_sous_un_nom_libre()
        {
            using (var dossier = new DossierTravail())
            {
                // The source lives under data, outside the objects folder, like the images that
                // ImageSource writes.
                string source = Path.Combine(dossier.Chemin, "data", "tarifs.txt");
                // This text is compared with the copy at the end to show that the content is
                // carried over unchanged.
                File.WriteAllText(source, "Tarifs 2024");
                using (var fenetre = new main())
                {
                    fenetre.Show();
                    // Both campaigns use the same source, so the second save finds tarifs.txt
                    // already taken and has to choose another name.
                    foreach (string description in new[] { "Tarifs", "Tarifs bis" })
                    {
                        // A new editor is opened for each pass, so the second campaign starts from
                        // an empty form.
                        var page = DossierTravail.Ouvrir<gest_actions>(fenetre, "pbAddFichier_Click");
                        Generalites(page, description);
                        var fichier = DossierTravail.Champ<uc_fichiers>(page, "contr_fichier");
                        DossierTravail.Champ<OpenFileDialog>(fichier, "openFileDialog1").FileName = source;
                        DossierTravail.Champ<TextBox>(fichier, "txtFichier").Text = source;
                        Assert.Equal(new[] { "La campagne a été enregistrée." }, DossierTravail.Clic(page, "btEnregistrer_Click"));
                    }
                }

                // The third filter argument "True" keeps active campaigns only; both appear, so
                // the editor stores a campaign as active unless rbActifNon is checked.
                var campagnes = Campagnes.getAllCampagnesByFiltre(null, null, "True", null);
                Assert.Equal("tarifs.txt", campagnes.Single(c => c.Description == "Tarifs").Objet);
                var bis = campagnes.Single(c => c.Description == "Tarifs bis");
                // The free name adds _1 before the extension: tarifs.txt is taken, so the second
                // copy becomes tarifs_1.txt.
                Assert.Equal("tarifs_1.txt", bis.Objet);
                // A .txt object gets the type "text" and the module moduleFichier, unlike images,
                // which get "image".
                Assert.Equal("text", bis.Type);
                Assert.Equal("moduleFichier", bis.Module);
                // The renamed copy holds the source text, so the rename affects only the file
                // name.
                Assert.Equal("Tarifs 2024", File.ReadAllText(dossier.Objet("tarifs_1.txt")));
                Assert.Equal(7, JoursCampagnes.getJoursCampagnesByIdCampagne(bis.IDCampagne).Count);
            }
        }

        [Fact]
        public void Coupon_genere_previsualise_puis_enregistre_en_png()
        {
            using (var dossier = new DossierTravail())
            using (var fenetre = new main())
            {
                fenetre.Show();
                var page = DossierTravail.Ouvrir<gest_actions>(fenetre, "pbAddGenImage_Click");
                Generalites(page, "Bon de réduction");
                var coupon = DossierTravail.Champ<uc_coupons>(page, "contr_coupons");
                DossierTravail.Champ<TextBox>(coupon, "txtContenu").Text = "-20 %";
                DossierTravail.Champ<ComboBox>(coupon, "cbColFond").SelectedItem = "Navy";
                DossierTravail.Champ<ComboBox>(coupon, "cbColTexte").SelectedItem = "White";
                // Index 1 of cbRedim is the setting that gives the 150x200 result checked after
                // generation; the QR test uses the same index and gets the same size.
                DossierTravail.Champ<ComboBox>(coupon, "cbTaille").SelectedIndex = 9;
                DossierTravail.Champ<ComboBox>(coupon, "cbRedim").SelectedIndex = 1;
                // rbHG places the text in the top-left area, which the pixel scans below depend
                // on.
                DossierTravail.Champ<RadioButton>(coupon, "rbHG").Checked = true;
                DossierTravail.Champ<TextBox>(coupon, "txtNomFichier").Text = "bon";

                // An empty result means the preview passed validation and drew an image without
                // showing a message.
                Assert.Empty(DossierTravail.Clic(coupon, "btGenerer_Click"));
                // The preview already has the final 150x200 size before anything is saved.
                Assert.Equal(new Size(150, 200), DossierTravail.Champ<PictureBox>(coupon, "pictureBox_resultat").Image.Size);
                Assert.Equal(new[] { "La campagne a été enregistrée." }, DossierTravail.Clic(page, "btEnregistrer_Click"));

                // Single works here because the scope starts without campaigns and this is the
                // only one saved.
                var campagne = Campagnes.getAllCampagnesByFiltre(null, null, null, null).Single();
                Assert.Equal("bon.png", campagne.Objet);
                Assert.Equal("image", campagne.Type);
                Assert.Equal("moduleCoupon", campagne.Module);
                // The file is read into memory first, as in Taille, so GDI+ never opens the file
                // on disk.
                using (var png = new Bitmap(new MemoryStream(File.ReadAllBytes(dossier.Objet("bon.png")))))
                {
                    Assert.Equal(new Size(150, 200), png.Size);
                    // Fond marine partout en bas, texte blanc en haut à gauche
                    Assert.Equal(Color.Navy.ToArgb(), png.GetPixel(140, 190).ToArgb());
                    // Navy has a red value of 0, so any pixel in the top-left 60x25 block with red
                    // and blue above 200 must belong to the white text.
                    Assert.Contains(Enumerable.Range(0, 60).SelectMany(x => Enumerable.Range(0, 25).Select(y => png.GetPixel(x, y))), p => p.R > 200 && p.B > 200);
                    // Rows 100 to 199 across the full width of 150 must all be exactly Navy, which
                    // shows the text stays in the upper half.
                    Assert.DoesNotContain(Enumerable.Range(0, 150).SelectMany(x => Enumerable.Range(100, 100).Select(y => png.GetPixel(x, y))), p => p.ToArgb() != Color.Navy.ToArgb());
                }

                // Rouvert par « Modifier », le coupon montre son image et se réenregistre tel quel
                page = Modifier(fenetre, campagne.IDCampagne);
                // The control is taken again from the reopened page instead of reusing the one
                // from before the edit.
                coupon = DossierTravail.Champ<uc_coupons>(page, "contr_coupons");
                // On reopening, the preview box shows the stored image at 150x200 without a new
                // generation.
                Assert.Equal(new Size(150, 200), DossierTravail.Champ<PictureBox>(coupon, "pictureBox_resultat").Image.Size);
                Assert.Equal(new[] { "La campagne a été enregistrée." }, DossierTravail.Clic(page, "btEnregistrer_Click"));
                // A save without regenerating keeps the existing object name, bon.png.
                Assert.Equal("bon.png", Campagnes.getCampagneByIdCampagne(campagne.IDCampagne).Objet);

                // Puis régénéré avec ses couleurs sous un autre nom
                DossierTravail.Champ<ComboBox>(coupon, "cbColFond").SelectedItem = "Navy";
                // The colours are chosen again before generating, and the new name bon2 is free,
                // so no duplicate-name error is raised.
                DossierTravail.Champ<ComboBox>(coupon, "cbColTexte").SelectedItem = "White";
                DossierTravail.Champ<TextBox>(coupon, "txtNomFichier").Text = "bon2";
                Assert.Empty(DossierTravail.Clic(coupon, "btGenerer_Click"));
                Assert.Equal(new[] { "La campagne a été enregistrée." }, DossierTravail.Clic(page, "btEnregistrer_Click"));
                // After the new generation and save, the campaign points to the new file name.
                Assert.Equal("bon2.png", Campagnes.getCampagneByIdCampagne(campagne.IDCampagne).Objet);
            }
        }

        [Fact]
        public void QRCode_enregistre_en_png_que_ZXing_relit()
        {
            using (var dossier = new DossierTravail())
            using (var fenetre = new main())
            {
                fenetre.Show();
                var page = DossierTravail.Ouvrir<gest_actions>(fenetre, "pbAddQRCode_Click");
                Generalites(page, "Lien promo");
                var qr = DossierTravail.Champ<uc_codebarre>(page, "contr_codebarre");
                DossierTravail.Champ<TextBox>(qr, "txtEncodeData").Text = "https://exemple.fr/promo?code=ETE24";
                DossierTravail.Champ<TextBox>(qr, "txtContenu").Text = "Scannez-moi";
                DossierTravail.Champ<ComboBox>(qr, "cbColFond").SelectedItem = "White";
                DossierTravail.Champ<ComboBox>(qr, "cbColTexte").SelectedItem = "Black";
                DossierTravail.Champ<ComboBox>(qr, "cbRedim").SelectedIndex = 1;
                DossierTravail.Champ<TextBox>(qr, "txtNomFichier").Text = "promo";

                // No preview is generated before the save, yet a PNG is stored, so the save builds
                // the image itself.
                Assert.Equal(new[] { "La campagne a été enregistrée." }, DossierTravail.Clic(page, "btEnregistrer_Click"));

                var campagne = Campagnes.getAllCampagnesByFiltre(null, null, null, null).Single();
                Assert.Equal("promo.png", campagne.Objet);
                Assert.Equal("moduleQRCode", campagne.Module);
                // The campaign is reopened through the active list to check that the editor shows
                // the stored PNG at 150x200.
                page = Modifier(fenetre, campagne.IDCampagne);
                Assert.Equal(new Size(150, 200), DossierTravail.Champ<PictureBox>(DossierTravail.Champ<uc_codebarre>(page, "contr_codebarre"), "pictureBox_resultat").Image.Size);
                using (var png = new Bitmap(new MemoryStream(File.ReadAllBytes(dossier.Objet("promo.png")))))
                {
                    Assert.Equal(new Size(150, 200), png.Size);
                    // The ZXing reader must decode the stored PNG back to the exact encoded text;
                    // TryHarder makes it search the 150x200 image more thoroughly.
                    var lecteur = new ZXing.BarcodeReader();
                    lecteur.Options.TryHarder = true;
                    // The ?. call turns a failed decode into null, so a miss fails as an
                    // inequality and not as a NullReferenceException.
                    Assert.Equal("https://exemple.fr/promo?code=ETE24", lecteur.Decode(png)?.Text);
                }
            }
        }

        [Fact]
        public void Formulaire_sans_description_ni_contenu_refuse_avec_ses_messages()
        {
            using (var dossier = new DossierTravail())
            using (var fenetre = new main())
            {
                fenetre.Show();
                // Only the parent flag is set, so the one message must list the missing
                // description, parent and image together.
                var image = DossierTravail.Ouvrir<gest_actions>(fenetre, "pbAddImage_Click");
                DossierTravail.Champ<CheckBox>(image, "cbDoitRecevoirPere").Checked = true;
                // All errors come in a single message made of a fixed heading and one "- " item
                // per problem.
                string message = Assert.Single(DossierTravail.Clic(image, "btEnregistrer_Click"));
                Assert.StartsWith("Le formulaire contient des erreurs :", message);
                Assert.Contains("- La description est obligatoire.", message);
                Assert.Contains("- Choisissez la campagne père à recevoir.", message);
                Assert.Contains("- Choisissez une image et sa taille.", message);

                // A description is given this time, so the file page's message must not mention
                // the description at all.
                var fichier = DossierTravail.Ouvrir<gest_actions>(fenetre, "pbAddFichier_Click");
                DossierTravail.Champ<TextBox>(fichier, "txtDescription").Text = "Tarifs";
                message = Assert.Single(DossierTravail.Clic(fichier, "btEnregistrer_Click"));
                Assert.Contains("- Choisissez un fichier.", message);
                Assert.DoesNotContain("description", message);

                // Coupon : couleurs et nom manquants, à l'aperçu comme à l'enregistrement ; un nom déjà pris est refusé
                var coupon = DossierTravail.Ouvrir<gest_actions>(fenetre, "pbAddGenImage_Click");
                DossierTravail.Champ<TextBox>(coupon, "txtDescription").Text = "Bon";
                var generateur = DossierTravail.Champ<uc_coupons>(coupon, "contr_coupons");
                // The coupon preview refuses the same input and leaves pictureBox_resultat without
                // an image.
                message = Assert.Single(DossierTravail.Clic(generateur, "btGenerer_Click"));
                Assert.Null(DossierTravail.Champ<PictureBox>(generateur, "pictureBox_resultat").Image);
                // The three items are checked in both the preview message and the save message.
                foreach (string texte in new[] { message, Assert.Single(DossierTravail.Clic(coupon, "btEnregistrer_Click")) })
                {
                    Assert.Contains("- Choisissez la couleur de fond.", texte);
                    Assert.Contains("- Choisissez la couleur du texte.", texte);
                    Assert.Contains("- Le nom du fichier est obligatoire.", texte);
                }
                // Writing an empty bon.png takes that name in the objects folder before the save
                // is attempted.
                File.WriteAllText(dossier.Objet("bon.png"), "");
                DossierTravail.Champ<ComboBox>(generateur, "cbColFond").SelectedItem = "Navy";
                DossierTravail.Champ<ComboBox>(generateur, "cbColTexte").SelectedItem = "White";
                DossierTravail.Champ<TextBox>(generateur, "txtNomFichier").Text = "bon";
                // With the colours and name now filled in, the message ends with the
                // duplicate-name item, and each item ends with \n.
                Assert.EndsWith("- Un fichier porte déjà ce nom.\n", Assert.Single(DossierTravail.Clic(coupon, "btEnregistrer_Click")));
                // Une image de fond qui n'est pas une image est refusée à l'aperçu
                string notes = Path.Combine(dossier.Chemin, "data", "notes.txt");
                // A text file given as background image triggers the unreadable-image check at
                // preview time.
                File.WriteAllText(notes, "Pas une image");
                DossierTravail.Champ<TextBox>(generateur, "txtFichier").Text = notes;
                // A new name avoids the clash with bon.png, so the unreadable-image item is the
                // one that ends the message.
                DossierTravail.Champ<TextBox>(generateur, "txtNomFichier").Text = "bon2";
                Assert.EndsWith("- L'image de fond ne peut pas être lue.\n", Assert.Single(DossierTravail.Clic(generateur, "btGenerer_Click")));

                // An empty QR form gets its own items: the code colour instead of the text colour,
                // and the text to encode.
                var qr = DossierTravail.Ouvrir<gest_actions>(fenetre, "pbAddQRCode_Click");
                message = Assert.Single(DossierTravail.Clic(qr, "btEnregistrer_Click"));
                Assert.Contains("- La description est obligatoire.", message);
                Assert.Contains("- Choisissez la couleur du code.", message);
                Assert.Contains("- Le texte à encoder est obligatoire.", message);

                // QR code : une adresse trop longue pour la version 5 est refusée à l'aperçu comme à l'enregistrement
                DossierTravail.Champ<TextBox>(qr, "txtDescription").Text = "Adresse";
                var code = DossierTravail.Champ<uc_codebarre>(qr, "contr_codebarre");
                // Every other field is valid, so only the length item ends both the preview and
                // the save messages.
                DossierTravail.Champ<TextBox>(code, "txtEncodeData").Text = "Boulangerie Dupré, rue du Lac 3, 1000 Lausanne, ouverte du lundi au samedi de 7 h à 19 h, le dimanche de 8 h à 12 h";
                DossierTravail.Champ<ComboBox>(code, "cbColFond").SelectedItem = "White";
                DossierTravail.Champ<ComboBox>(code, "cbColTexte").SelectedItem = "Black";
                DossierTravail.Champ<TextBox>(code, "txtNomFichier").Text = "adresse";
                foreach (string texte in new[] { Assert.Single(DossierTravail.Clic(code, "btGenerer_Click")), Assert.Single(DossierTravail.Clic(qr, "btEnregistrer_Click")) })
                {
                    Assert.EndsWith("- Le texte à encoder est trop long pour le QR code.\n", texte);
                }

                // Every save in this test was refused, so no campaign was stored.
                Assert.Empty(Campagnes.getAllCampagnesByFiltre(null, null, null, null));
            }
        }

        [Fact]
        public void Desactiver_les_autres_campagnes_ne_laisse_active_que_la_campagne_enregistree()
        {
            using (var dossier = new DossierTravail())
            {
                // Two active campaigns exist before the new one, so there is something for
                // cbDesactiver to act on.
                Campagne(dossier, "Soldes", true);
                Campagne(dossier, "Rentrée", true);
                string source = ImageSource(dossier, "noel.png", 100, 100);
                using (var fenetre = new main())
                {
                    fenetre.Show();
                    var page = DossierTravail.Ouvrir<gest_actions>(fenetre, "pbAddImage_Click");
                    Generalites(page, "Noël");
                    // Checking cbDesactiver makes the save deactivate every other campaign.
                    DossierTravail.Champ<CheckBox>(page, "cbDesactiver").Checked = true;
                    var image = DossierTravail.Champ<uc_image>(page, "contr_image");
                    DossierTravail.Champ<OpenFileDialog>(image, "openFileDialog1").FileName = source;
                    DossierTravail.Champ<TextBox>(image, "txtImage").Text = source;
                    Assert.Equal(new[] { "La campagne a été enregistrée." }, DossierTravail.Clic(page, "btEnregistrer_Click"));
                }

                // Only Noël remains active, but all three rows remain stored: deactivating keeps
                // the other campaigns.
                Assert.Equal("Noël", Assert.Single(Campagnes.GetCampagnesActives()).Description);
                Assert.Equal(3, Campagnes.getAllCampagnesByFiltre(null, null, null, null).Count);
            }
        }

        #endregion

        #region Listes des campagnes

        [Fact]
        public void Modifier_rouvre_l_editeur_rempli_et_enregistre_sans_changer_le_contenu()
        {
            using (var dossier = new DossierTravail())
            {
                // The parent is inactive; cbCampagnePere must still offer it, as the SelectedValue
                // check after reopening shows.
                string pere = Campagne(dossier, "Accueil", false);
                string id = Campagne(dossier, "Soldes", true);
                var soldes = Campagnes.getCampagneByIdCampagne(id);
                // The parent link is set through update, because the Campagne helper always
                // inserts a campaign without a parent.
                soldes.IDCampagnePere = pere;
                soldes.DoitRecevoirLePere = true;
                Campagnes.update(soldes);
                using (var fenetre = new main())
                {
                    fenetre.Show();
                    var page = Modifier(fenetre, id);

                    Assert.Equal("Soldes", DossierTravail.Champ<TextBox>(page, "txtDescription").Text);
                    // The editor's fields are filled from the stored campaign: active state,
                    // parent, parent flag, days and image.
                    Assert.True(DossierTravail.Champ<RadioButton>(page, "rbActifOui").Checked);
                    Assert.Equal(pere, DossierTravail.Champ<ComboBox>(page, "cbCampagnePere").SelectedValue);
                    Assert.True(DossierTravail.Champ<CheckBox>(page, "cbDoitRecevoirPere").Checked);
                    uc_jour lundi = DossierTravail.Champ<uc_jour>(page, "uc_jour_lundi");
                    Assert.True(lundi.estActif());
                    Assert.Equal("08:30", DossierTravail.Champ<TextBox>(lundi, "txtDe").Text);
                    Assert.Equal("18:00", DossierTravail.Champ<TextBox>(lundi, "txtA").Text);
                    uc_jour mardi = DossierTravail.Champ<uc_jour>(page, "uc_jour_mardi");
                    Assert.False(mardi.estActif());
                    // The helper's inactive Tuesday stored as "23.59" is shown as 23:59, read as
                    // hours.minutes in the same way as Monday's "8.3".
                    Assert.Equal("23:59", DossierTravail.Champ<TextBox>(mardi, "txtA").Text);
                    var image = DossierTravail.Champ<uc_image>(page, "contr_image");
                    // The image part shows the current file name and picture instead of asking for
                    // a new file.
                    Assert.Equal("soldes.png", DossierTravail.Champ<Label>(image, "lblAncienFichier").Text);
                    Assert.Equal(new Size(120, 160), DossierTravail.Champ<PictureBox>(image, "pictureBox_actuelle").Image.Size);

                    DossierTravail.Champ<TextBox>(page, "txtDescription").Text = "Soldes d'hiver";
                    // Saturday's start time is typed before the box is ticked, and the save stores
                    // it as "10.05" for IDJour "7".
                    DossierTravail.Champ<TextBox>(DossierTravail.Champ<uc_jour>(page, "uc_jour_samedi"), "txtDe").Text = "10:05";
                    DossierTravail.Champ<CheckBox>(DossierTravail.Champ<uc_jour>(page, "uc_jour_samedi"), "cbJour").Checked = true;
                    // The content file is not touched by this save, so soldes.png stays both as
                    // the object name and on disk.
                    Assert.Equal(new[] { "La campagne a été enregistrée." }, DossierTravail.Clic(page, "btEnregistrer_Click"));

                    // La base refuse la mise à jour : l'erreur est montrée, pas la confirmation
                    using (var connexion = new System.Data.SQLite.SQLiteConnection(DalBalBluetoothAppl.manipSQL.getConnexionString()))
                    {
                        // A separate connection on the application's connection string adds a
                        // trigger, so every later UPDATE on Campagnes fails.
                        connexion.Open();
                        // RAISE(ABORT) makes SQLite cancel the statement with an error; the page
                        // must show its failure message instead of the confirmation.
                        new System.Data.SQLite.SQLiteCommand("CREATE TRIGGER refus BEFORE UPDATE ON Campagnes BEGIN SELECT RAISE(ABORT, 'refus'); END", connexion).ExecuteNonQuery();
                    }
                    DossierTravail.Champ<TextBox>(page, "txtDescription").Text = "Soldes refusées";
                    Assert.Equal(new[] { "Impossible d'enregistrer la campagne." }, DossierTravail.Clic(page, "btEnregistrer_Click"));
                }

                var campagne = Campagnes.getCampagneByIdCampagne(id);
                // The refused update left the first edit in place, so the description is still
                // "Soldes d'hiver".
                Assert.Equal("Soldes d'hiver", campagne.Description);
                Assert.Equal("soldes.png", campagne.Objet);
                Assert.True(File.Exists(dossier.Objet("soldes.png")));
                var jours = JoursCampagnes.getJoursCampagnesByIdCampagne(id);
                Assert.Equal(7, jours.Count);
                // Monday from the helper and the Saturday ticked in the editor are the only active
                // days.
                Assert.Equal(new[] { "2", "7" }, jours.Where(j => j.Actif).Select(j => j.IDJour).OrderBy(j => j));
                Assert.Equal("10.05", jours.Single(j => j.IDJour == "7").HeureDebut);
            }
        }

        [Fact]
        public void Sous_une_culture_a_virgule_les_heures_s_enregistrent_avec_un_point_et_se_relisent()
        {
            // The thread culture is saved so that the finally block can restore it even if an
            // assertion fails.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // fr-FR uses a comma as its decimal separator, so a number formatted with that culture
            // would read "8,3".
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                using (var dossier = new DossierTravail())
                using (var fenetre = new main())
                {
                    fenetre.Show();
                    string id = Campagne(dossier, "Soldes", true);
                    // Un lundi déjà enregistré avec la virgule de la culture
                    JoursCampagnes.deleteByIdCampagne(id);
                    JoursCampagnes.insert("2", id, "8,3", "18", true);
                    var page = Modifier(fenetre, id);
                    // The comma value is still read as 08:30, so reading the hours accepts either
                    // separator.
                    Assert.Equal("08:30", DossierTravail.Champ<TextBox>(DossierTravail.Champ<uc_jour>(page, "uc_jour_lundi"), "txtDe").Text);
                    Assert.Equal(new[] { "La campagne a été enregistrée." }, DossierTravail.Clic(page, "btEnregistrer_Click"));
                    // Saving writes the value back with a point, whatever the thread culture.
                    Assert.Equal("8.3", JoursCampagnes.getJoursCampagnesByIdCampagne(id).Single(j => j.IDJour == "2").HeureDebut);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Listes_filtrent_par_type_et_activer_desactiver_deplace_la_campagne()
        {
            using (var dossier = new DossierTravail())
            {
                // Setup for the list filters: two active campaigns, one of them with a .txt object
                // and therefore type text, plus one inactive.
                string id = Campagne(dossier, "Soldes", true);
                Campagne(dossier, "Tarifs", true, "tarifs.txt");
                Campagne(dossier, "Archives", false);
                using (var fenetre = new main())
                {
                    fenetre.Show();
                    var actives = DossierTravail.Ouvrir<list_actions>(fenetre, "pbCampActives_Click");
                    var grille = DossierTravail.Champ<DataGridView>(actives, "dataGridView_Campagnes");
                    // The active list shows five visible columns; key columns such as IDCampagne
                    // stay hidden.
                    Assert.Equal(new[] { "Actif", "Date d'ajout", "Description", "Objet", "Type" }, Entetes(grille));
                    Assert.Equal(new[] { "Soldes", "Tarifs" }, Lignes(grille, "Description").OrderBy(d => d));
                    // Filtering on the type text keeps only Tarifs.
                    DossierTravail.Champ<ComboBox>(actives, "cbType").SelectedValue = "text";
                    DossierTravail.Appel(actives, "btFiltrer_Click");
                    Assert.Equal(new[] { "Tarifs" }, Lignes(grille, "Description"));
                    // The campaigns were added during this test, so adding today's UTC date in
                    // yyyy-MM-dd form to the filter must still keep Tarifs.
                    DossierTravail.Champ<TextBox>(actives, "txtDate").Text = System.DateTime.UtcNow.ToString("yyyy-MM-dd");
                    DossierTravail.Appel(actives, "btFiltrer_Click");
                    Assert.Equal(new[] { "Tarifs" }, Lignes(grille, "Description"));
                    DossierTravail.Champ<TextBox>(actives, "txtDate").Text = "";
                    DossierTravail.Champ<ComboBox>(actives, "cbType").SelectedValue = "image";
                    // The date is cleared and the type set to image, so the grid shows Soldes
                    // alone before it is selected.
                    DossierTravail.Appel(actives, "btFiltrer_Click");

                    DossierTravail.Selectionner(grille, "IDCampagne", id);
                    // On the active list, a selected campaign can be deactivated but not
                    // activated.
                    Assert.True(DossierTravail.Champ<Button>(actives, "btDesactiver").Enabled);
                    Assert.False(DossierTravail.Champ<Button>(actives, "btActiver").Enabled);
                    Assert.Equal(new[] { "La campagne a été désactivée." }, DossierTravail.Clic(actives, "btDesactiver_Click"));
                    // The grid reloads with the image filter still applied, and Soldes was its
                    // only active image, so the grid ends up empty.
                    Assert.Empty(Lignes(grille, "Description"));

                    var inactives = DossierTravail.Ouvrir<list_actions>(fenetre, "pbCampInactives_Click");
                    grille = DossierTravail.Champ<DataGridView>(inactives, "dataGridView_Campagnes");
                    // Soldes now appears in the inactive list next to Archives.
                    Assert.Equal(new[] { "Archives", "Soldes" }, Lignes(grille, "Description").OrderBy(d => d));
                    DossierTravail.Selectionner(grille, "IDCampagne", id);
                    Assert.True(DossierTravail.Champ<Button>(inactives, "btActiver").Enabled);
                    Assert.False(DossierTravail.Champ<Button>(inactives, "btDesactiver").Enabled);
                    Assert.Equal(new[] { "La campagne a été activée." }, DossierTravail.Clic(inactives, "btActiver_Click"));
                    // Activating removes Soldes from the inactive grid at once.
                    Assert.Equal(new[] { "Archives" }, Lignes(grille, "Description"));

                    // A newly opened, unfiltered active list shows Soldes again next to Tarifs.
                    grille = DossierTravail.Champ<DataGridView>(DossierTravail.Ouvrir<list_actions>(fenetre, "pbCampActives_Click"), "dataGridView_Campagnes");
                    Assert.Equal(new[] { "Soldes", "Tarifs" }, Lignes(grille, "Description").OrderBy(d => d));
                }
                Assert.True(Campagnes.getCampagneByIdCampagne(id).Actif);
            }
        }

        [Fact]
        public void Supprimer_efface_la_campagne_ses_jours_ses_statuts_et_son_fichier()
        {
            using (var dossier = new DossierTravail())
            {
                string id = Campagne(dossier, "Soldes", true);
                string autre = Campagne(dossier, "Rentrée", true);
                // Soldes gets two statuses and Rentrée one that shares Phone A, so the delete must
                // remove only the links of Soldes.
                Statut(id, "001A7D112233", "Phone A", CampagnesDevices.returnEnvoye);
                Statut(id, "001A7D445566", "Phone B", CampagnesDevices.returnEchec);
                Statut(autre, "001A7D112233", "Phone A", CampagnesDevices.returnEnvoye);
                using (var fenetre = new main())
                {
                    fenetre.Show();
                    var liste = DossierTravail.Ouvrir<list_actions>(fenetre, "pbCampActives_Click");
                    var grille = DossierTravail.Champ<DataGridView>(liste, "dataGridView_Campagnes");
                    DossierTravail.Selectionner(grille, "IDCampagne", id);
                    Assert.Equal(new[] { "La campagne a été supprimée." }, DossierTravail.Clic(liste, "btSupprimer_Click"));
                    // The grid refreshes at once and keeps only the other campaign.
                    Assert.Equal(new[] { "Rentrée" }, Lignes(grille, "Description"));
                }

                Assert.Null(Campagnes.getCampagneByIdCampagne(id));
                Assert.Empty(JoursCampagnes.getJoursCampagnesByIdCampagne(id));
                Assert.Empty(CampagnesDevices.getCampagnesDevicesByIdCampagne(id));
                // The campaign's file is deleted from the objects folder along with its rows.
                Assert.False(File.Exists(dossier.Objet("soldes.png")));
                // Rentrée keeps its status on the shared device, its seven days and its file
                // rentrée.png.
                Assert.Single(CampagnesDevices.getCampagnesDevicesByIdCampagne(autre));
                Assert.Equal(7, JoursCampagnes.getJoursCampagnesByIdCampagne(autre).Count);
                Assert.True(File.Exists(dossier.Objet("rentrée.png")));
            }
        }

        [Fact]
        public void Apres_la_suppression_de_la_derniere_ligne_un_clic_selectionne_une_autre_campagne()
        {
            using (var dossier = new DossierTravail())
            {
                // Four campaigns, so the last row has index 3.
                foreach (string description in new[] { "Soldes", "Rentrée", "Noël", "Tarifs" }) Campagne(dossier, description, true);
                using (var fenetre = new main())
                {
                    fenetre.Show();
                    var liste = DossierTravail.Ouvrir<list_actions>(fenetre, "pbCampActives_Click");
                    var grille = DossierTravail.Champ<DataGridView>(liste, "dataGridView_Campagnes");
                    // The ids are read in grid order before the delete, so the remaining rows can
                    // be compared with them.
                    List<string> ids = Lignes(grille, "IDCampagne");
                    // Cliquer selects row 3 as a click would, instead of selecting a campaign by
                    // its value.
                    DossierTravail.Cliquer(grille, 3);
                    Assert.Equal(new[] { "La campagne a été supprimée." }, DossierTravail.Clic(liste, "btSupprimer_Click"));
                    // The remaining rows keep their order and are exactly the first three ids.
                    Assert.Equal(ids.Take(3), Lignes(grille, "IDCampagne"));

                    DossierTravail.Cliquer(grille, 0);
                    // A later click on row 0 must leave exactly that row selected, with no
                    // selection left over from the deleted row.
                    Assert.Equal(ids[0], Assert.Single(grille.SelectedRows.Cast<DataGridViewRow>()).Cells["IDCampagne"].Value);
                }
            }
        }

        [Fact]
        public void Reinitialiser_le_statut_d_un_mobile_puis_de_tous_les_mobiles_de_la_campagne()
        {
            using (var dossier = new DossierTravail())
            {
                string id = Campagne(dossier, "Soldes", true);
                string autre = Campagne(dossier, "Rentrée", true);
                // The id is kept so that Phone A's row can be selected by IDCampagneDevice.
                string phoneA = Statut(id, "001A7D112233", "Phone A", CampagnesDevices.returnEnvoye);
                Statut(id, "001A7D445566", "Phone B", CampagnesDevices.returnRefuse);
                // Phone A also has a status for Rentrée, which neither reset may touch.
                Statut(autre, "001A7D112233", "Phone A", CampagnesDevices.returnEnvoye);
                using (var fenetre = new main())
                {
                    fenetre.Show();
                    var liste = DossierTravail.Ouvrir<list_actions>(fenetre, "pbCampActives_Click");
                    // Selecting a campaign fills the second grid with its devices.
                    DossierTravail.Selectionner(DossierTravail.Champ<DataGridView>(liste, "dataGridView_Campagnes"), "IDCampagne", id);
                    var mobiles = DossierTravail.Champ<DataGridView>(liste, "dataGridView_CampagnesDevices");
                    Assert.Equal(new[] { "Adresse", "Date", "Nom", "Statut", "Tentatives" }, Entetes(mobiles));
                    // The Fk_nom and Status cells show each device name with the display text of
                    // its status constant, so returnRefuse appears as Refusé.
                    Assert.Equal(new[] { "Phone A:Envoyé", "Phone B:Refusé" }, mobiles.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Fk_nom"].Value + ":" + r.Cells["Status"].Value).OrderBy(t => t));

                    DossierTravail.Selectionner(mobiles, "IDCampagneDevice", phoneA);
                    // Resetting one status deletes that link row, leaving only Phone B both in the
                    // grid and in the stored rows.
                    DossierTravail.Appel(liste, "btResetStatut_Click");
                    Assert.Equal(new[] { "Phone B" }, Lignes(mobiles, "Fk_nom"));
                    Assert.Equal("001A7D445566", Assert.Single(CampagnesDevices.getCampagnesDevicesByIdCampagne(id)).Fk_adresse);

                    // btResetAll_Click removes every remaining link of the selected campaign.
                    DossierTravail.Appel(liste, "btResetAll_Click");
                    Assert.Empty(Lignes(mobiles, "Fk_nom"));
                }

                Assert.Empty(CampagnesDevices.getCampagnesDevicesByIdCampagne(id));
                // Rentrée's link on the shared device is still there after both resets.
                Assert.Single(CampagnesDevices.getCampagnesDevicesByIdCampagne(autre));
            }
        }

        #endregion
    }
}
