/*
 * Exercises the settings pages reached from main: the first-start language choice, the Bluetooth
 * parameters, module switches, database management and a language change. Each test works inside
 * its own DossierTravail and reads config.ini back through the Config helper to check what a page
 * saved. Pages are opened through main's handlers, edited through their controls, then saved, and
 * later assertions rely on the state earlier steps left. Tests that can change the UI culture save
 * it and restore it in finally.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using bluetooth;
using DalBalBluetoothAppl;
using DalBalBluetoothAppl.Bal;
using Xunit;

namespace tests
{
    public class PagesTests
    {
        /// <summary>
        /// The path is relative, so this reads whichever config.ini is in the current directory at
        /// the time of the call, after the page under test has written it.
        /// </summary>
        private static string Config(string section, string cle)
        {
            return new IniFile("config.ini", true).GetValue(section, cle);
        }

        [Fact]
        public void Premier_demarrage_la_langue_choisie_va_dans_config_ini_et_sert()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // An empty config text leaves no language chosen, which is what makes main ask for
                // one while it is being constructed.
                using (new DossierTravail(""))
                using (var minuteur = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    // la fenêtre de choix est modale : on y répond depuis la boucle de messages
                    minuteur.Tick += (s, e) =>
                    {
                        // The timer keeps ticking every 50 ms; once the dialog has closed this
                        // finds nothing and the tick does nothing.
                        Form choix = Application.OpenForms.OfType<chg_langue>().FirstOrDefault();
                        if (choix != null) DossierTravail.Appel(choix, "btAnglais_Click");
                    };
                    minuteur.Start();
                    // The constructor only returns after the dialog is answered, so the timer has
                    // to be running before this line.
                    using (new main())
                    {
                        Assert.Equal("english", Config("setup", "language"));
                        // English is expected to be applied at once as the en-US culture, not only
                        // saved.
                        Assert.Equal("en-US", Thread.CurrentThread.CurrentUICulture.Name);
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void Parametres_bluetooth_enregistres_vont_a_la_radio_et_une_valeur_fausse_est_refusee_sans_ecrire()
        {
            using (var dossier = new DossierTravail())
            {
                File.WriteAllText(Path.Combine(dossier.Chemin, "phones.txt"), "");
                using (var fenetre = new main())
                {
                    var page = DossierTravail.Ouvrir<settings_bluetooth>(fenetre, "pbSettBluetooth_Click");
                    DossierTravail.Champ<TextBox>(page, "txtSendDelay").Text = "9";
                    DossierTravail.Champ<TextBox>(page, "txtPiconet").Text = "Salon";
                    DossierTravail.Champ<CheckBox>(page, "cbAutomaticStart").Checked = true;
                    DossierTravail.Champ<CheckBox>(page, "cbAutomaticStart").Checked = true;
                    // An empty result means the save produced no message.
                    Assert.Empty(DossierTravail.Clic(page, "btEnregistrer_Click"));
                    Assert.Equal("9", Config("bluetooth", "senddelay"));
                    Assert.Equal("Salon", Config("bluetooth", "piconet"));
                    Assert.Equal("1", Config("setup", "automatic_start"));

                    // The admin page shows the saved send delay with a suffix: 9 becomes "9 sec.".
                    Assert.Equal("9 sec.", DossierTravail.Champ<Label>(DossierTravail.Ouvrir<bluetooth_admin>(fenetre, "pbBluetooth_Click"), "lblSendDelaySec").Text);
                    string nom = "";
                    // GetName fills the string by reference; the saved piconet is expected as the
                    // radio's name.
                    DossierTravail.Champ<bluetooth_wcl>(fenetre, "bluetesweb").wclProximitySender.SendRadio.GetName(ref nom);
                    Assert.Equal("Salon", nom);

                    page = DossierTravail.Ouvrir<settings_bluetooth>(fenetre, "pbSettBluetooth_Click");
                    // Three fields are made invalid here: an empty maximum connection count, a
                    // timeout of 256, one past the 0 to 255 range, and a PIN containing a letter;
                    // the send delay of 3 is valid.
                    DossierTravail.Champ<TextBox>(page, "txtMaxConnection").Text = "";
                    DossierTravail.Champ<TextBox>(page, "txtTimeout").Text = "256";
                    DossierTravail.Champ<TextBox>(page, "txtPin").Text = "12a4";
                    DossierTravail.Champ<TextBox>(page, "txtSendDelay").Text = "3";
                    // Snapshot taken so the check at the end shows that one bad field blocks every
                    // write, including the valid send delay.
                    string avant = File.ReadAllText("config.ini");
                    // All errors are expected together in a single message, and none for the valid
                    // send delay.
                    string message = Assert.Single(DossierTravail.Clic(page, "btEnregistrer_Click"));
                    Assert.Contains("Le nombre de connexions maximum est obligatoire.", message);
                    Assert.Contains("Le délai d'attente doit être un entier de 0 à 255.", message);
                    Assert.Contains("Le code PIN ne doit contenir que des chiffres.", message);
                    Assert.DoesNotContain("délai d'envoi", message);
                    Assert.Equal(avant, File.ReadAllText("config.ini"));
                }
            }
        }

        [Fact]
        public void Parametres_appli_un_module_decoche_grise_son_element_de_navigation()
        {
            using (new DossierTravail())
            using (var fenetre = new main())
            {
                var page = DossierTravail.Ouvrir<settings_appli>(fenetre, "pbSettAppli_Click");
                // la case "générateur d'image" et sa clé moduleCoupon portent des noms différents
                Assert.True(DossierTravail.Champ<Control>(fenetre, "pbAddGenImage").Enabled);
                // Unchecking and saving is expected to write moduleCoupon=0 and disable the image
                // generator's picture box and label, leaving other modules alone.
                DossierTravail.Champ<CheckBox>(page, "cbContenu").Checked = false;
                DossierTravail.Appel(page, "btSave_Click");

                Assert.Equal("0", Config("module", "moduleCoupon"));
                Assert.False(DossierTravail.Champ<Control>(fenetre, "pbAddGenImage").Enabled);
                Assert.False(DossierTravail.Champ<Control>(fenetre, "lblAddGenImage").Enabled);
                Assert.True(DossierTravail.Champ<Control>(fenetre, "pbAddImage").Enabled);
            }
        }

        [Fact]
        public void Parametres_appli_bases_creees_ouvertes_supprimees_et_noms_refuses()
        {
            using (var dossier = new DossierTravail())
            using (var fenetre = new main())
            {
                var page = DossierTravail.Ouvrir<settings_appli>(fenetre, "pbSettAppli_Click");
                var nom = DossierTravail.Champ<TextBox>(page, "txtBdNouveau");
                var bases = DossierTravail.Champ<ComboBox>(page, "cbBdExitant");

                // une campagne dans la base actuelle : la base ouverte ensuite ne l'a pas
                Campagnes.insert("Soldes", "image", true, "soldes.png", "moduleImage", false, "");
                // An empty name is expected to be refused with exactly one message.
                nom.Text = "";
                Assert.Contains("Le nom de la nouvelle base est obligatoire.", Assert.Single(DossierTravail.Clic(page, "btBdCreer_Click")));
                nom.Text = "magasin";
                // A valid name creates magasin.db under data/bd and adds it to the list; the list
                // is sorted before comparing because its order is not what is checked.
                Assert.Empty(DossierTravail.Clic(page, "btBdCreer_Click"));
                Assert.True(File.Exists(Path.Combine(dossier.Chemin, "data", "bd", "magasin.db")));
                Assert.Equal(new[] { "database.db", "magasin.db" }, bases.Items.Cast<string>().OrderBy(b => b));
                // Creating the same name again is refused.
                Assert.Contains("Une base de données porte déjà ce nom.", Assert.Single(DossierTravail.Clic(page, "btBdCreer_Click")));

                bases.SelectedItem = "magasin.db";
                DossierTravail.Appel(page, "btBdOuvrir_Click");
                Assert.Equal("magasin.db", Config("setup", "bd"));
                Assert.Equal("magasin.db", DossierTravail.Champ<Label>(page, "lblBdActuelle").Text);
                // The campaign inserted before the switch lives in database.db, so the newly
                // opened base is expected to have no active campaigns.
                Assert.Empty(Campagnes.GetCampagnesActives());

                bases.SelectedItem = "database.db";
                // Deleting a base other than the open one removes its file and list entry and
                // leaves setup/bd pointing at magasin.db.
                Assert.Empty(DossierTravail.Clic(page, "btBdDel_Click"));
                Assert.False(File.Exists(Path.Combine(dossier.Chemin, "data", "bd", "database.db")));
                Assert.Equal(new[] { "magasin.db" }, bases.Items.Cast<string>());
                Assert.Equal("magasin.db", Config("setup", "bd"));
                // With one base left, deletion is refused with exactly this message.
                Assert.Equal(new[] { "Impossible de supprimer la dernière base de données." }, DossierTravail.Clic(page, "btBdDel_Click"));
            }
        }

        [Fact]
        public void Parametres_appli_la_langue_changee_est_gardee_avec_le_message_de_relance()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                using (new DossierTravail())
                using (var fenetre = new main())
                {
                    var page = DossierTravail.Ouvrir<settings_appli>(fenetre, "pbSettAppli_Click");
                    var langues = DossierTravail.Champ<ComboBox>(page, "cbLangue");
                    // le code compare ces textes exacts
                    Assert.Equal(new[] { "Français", "English", "Español" }, langues.Items.Cast<string>());
                    // Index 2 is Español in the list checked above.
                    langues.SelectedIndex = 2;
                    // The restart prompt is expected already in Spanish.
                    Assert.Equal(new[] { "Por favor, reinicie la aplicación." }, DossierTravail.Clic(page, "btChangeLangue_Click"));
                    Assert.Equal("spanish", Config("setup", "language"));
                    Assert.Equal("es-ES", Thread.CurrentThread.CurrentUICulture.Name);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }
    }
}
