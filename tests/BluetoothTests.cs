/*
 * Drive proximity sending and the Bluetooth, log and mobile pages through a real main window. Each
 * test builds a working folder with DossierTravail, writes phones.txt there for the wcl layer,
 * seeds campaigns or devices through the Bal classes, then invokes page handlers by name. The
 * sender rereads phones.txt on every cycle, so a line appended mid-test is a new phone at the next
 * cycle, and a line ending in refuse makes each file send to that phone end with an error. Cycles
 * run on a Windows Forms timer, so outcomes are awaited with DossierTravail.Attendre instead of
 * being read right after clicking Start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using bluetooth;
using DalBalBluetoothAppl;
using DalBalBluetoothAppl.Bal;
using DalBalBluetoothAppl.Objet;
using Xunit;

namespace tests
{
    /// <summary>
    /// Envoi de proximité (bluetooth_wcl et le remplaçant wcl, dont les téléphones à portée sont les lignes
    /// de phones.txt) et pages Bluetooth, journal et mobiles, comme main les joint.
    /// </summary>
    public class BluetoothTests
    {
        // un cycle par seconde
        private const string Config = "[setup]\nlanguage=french\n[bluetooth]\nsleepinterval=1\n";
        // Phone A accepte les fichiers, Phone B les refuse ; leurs préfixes sont dans Brands (liste IEEE)
        private const string Telephones = "00:1A:7D:11:22:33;Phone A;5898764\n00:50:F2:44:55:66;Phone B;5898764;refuse\n";
        /// <summary>
        /// The addresses from Telephones without colons: Devices and CampagnesDevices are queried
        /// in this compact form, while log lines keep the colon form read from phones.txt (see the
        /// log assertions below).
        /// </summary>
        private const string AdresseA = "001A7D112233";
        private const string AdresseB = "0050F2445566";

        #region Outils

        /// <summary>
        /// Construit main et lance l'action ; l'envoi est arrêté ensuite (son minuteur tournerait sinon
        /// pendant les tests suivants).
        /// </summary>
        private static void AvecMain(Action<main, bluetooth_wcl> action)
        {
            // A new main per call, so config.ini changes made between two calls (automatic_start
            // below) are read by the next window.
            using (var fenetre = new main())
            {
                // The sender is fetched by its field name string, so renaming bluetesweb in main
                // must be mirrored here.
                var radio = DossierTravail.Champ<bluetooth_wcl>(fenetre, "bluetesweb");
                try
                {
                    action(fenetre, radio);
                }
                finally
                {
                    // Runs even when an assertion inside the action throws, and before the using
                    // block disposes the window.
                    radio.stop();
                }
            }
        }

        /// <summary>Campagne active dont le fichier est dans data/objets.</summary>
        private static string Campagne(DossierTravail dossier, string description, string fichier)
        {
            // The bytes are arbitrary: the wcl sender only checks that a file path exists before
            // reporting success, and never reads its content.
            File.WriteAllBytes(dossier.Objet(fichier), new byte[] { 1, 2, 3 });
            // Returns the new campaign's id as a string, which Statut pairs with a compact
            // address.
            return Campagnes.insert(description, "image", true, fichier, "moduleImage", false, "");
        }

        /// <summary>
        /// Null when the phone has no row for that campaign; the waits below use ?. so they keep
        /// polling until the row appears.
        /// </summary>
        private static objCampagnesDevices Statut(string idCampagne, string adresse)
        {
            return CampagnesDevices.getCampagnesDevicesByMacDeviceANDIdCampagne(idCampagne, adresse);
        }

        private static string Etat(main fenetre)
        {
            // Text of the status bar label, "Proximité active" or "Proximité inactive" in these
            // tests.
            return DossierTravail.Champ<ToolStripStatusLabel>(fenetre, "toolStripStatus_Activite").Text;
        }

        private static List<string> Lignes(Control page, string liste)
        {
            // Items are cast to string, so a list holding other objects would throw
            // InvalidCastException here.
            return DossierTravail.Champ<ListBox>(page, liste).Items.Cast<string>().ToList();
        }

        private static List<object> Colonne(Control page, string grille, string colonne)
        {
            // Raw cell values in the grid's display order, so equality checks on this list also
            // check the grid's sort order.
            return DossierTravail.Champ<DataGridView>(page, grille).Rows.Cast<DataGridViewRow>().Select(l => l.Cells[colonne].Value).ToList();
        }

        #endregion

        #region Envoi de proximité

        /// <summary>
        /// Two phones, one campaign: Phone A receives the file once, Phone B refuses every file and
        /// is retried at each cycle.
        /// </summary>
        [Fact]
        public void Un_cycle_enregistre_les_mobiles_envoie_a_celui_qui_accepte_et_retente_celui_qui_refuse()
        {
            using (var dossier = new DossierTravail(Config))
            {
                File.WriteAllText("phones.txt", Telephones);
                string id = Campagne(dossier, "Soldes", "soldes.png");
                AvecMain((fenetre, radio) =>
                {
                    // Clic hands back the message texts raised by the handler (compare the
                    // blacklist messages below); empty means Start raised no message box.
                    Assert.Empty(DossierTravail.Clic(DossierTravail.Ouvrir<bluetooth_admin>(fenetre, "pbBluetooth_Click"), "btStart_Click"));
                    // Phone B's count only reaches "2" after a second cycle, so this wait proves
                    // the sender looped at least once after the first pass; with sleepinterval=1
                    // that takes about a second.
                    DossierTravail.Attendre(() => Statut(id, AdresseB)?.NbTentatives == "2");

                    var a = Devices.getDeviceByAdresse(AdresseA);
                    Assert.Equal("Phone A", a.Nom);
                    // Derived from the class 5898764 in phones.txt: that is 0x5A020C, shifted
                    // right by 8 gives 0x5A02, masked with 0x1F gives 2, which DecodeCOD maps to
                    // codPhone.
                    Assert.Equal("codPhone", a.Type);
                    // The brand is looked up from the first six hex digits of the compact address.
                    Assert.Equal(Brands.GetBrandByMacAdresse("001A7D").Brand, a.Fk_brand);
                    Assert.Equal(Brands.GetBrandByMacAdresse("0050F2").Brand, Devices.getDeviceByAdresse(AdresseB).Fk_brand);

                    Assert.Equal("Sent", Statut(id, AdresseA).Status);
                    Assert.Equal("Attempt", Statut(id, AdresseB).Status);
                    Assert.Equal("2", Statut(id, AdresseB).NbTentatives);
                    // deux cycles : un seul envoi à Phone A, ignoré au second
                    Assert.Single(radio.strLogs, l => l == "Fichier envoyé (00:1A:7D:11:22:33 - soldes.png)");
                    // Logged at the second cycle, once Phone A already holds a Sent status for
                    // every active campaign.
                    Assert.Contains("Mobile ignoré (aucune campagne à recevoir) : 00:1A:7D:11:22:33", radio.strLogs);
                });
            }
        }

        [Fact]
        public void Une_campagne_sans_fichier_est_ignoree_et_les_campagnes_changees_sont_reprises_au_cycle_suivant()
        {
            using (var dossier = new DossierTravail(Config))
            {
                // Only Phone A this time, so every log and status below concerns a single phone.
                File.WriteAllText("phones.txt", "00:1A:7D:11:22:33;Phone A;5898764\n");
                // Inserted directly without creating its file in data/objets, so the cycle finds
                // no file for it.
                string absente = Campagnes.insert("Absente", "image", true, "absente.png", "moduleImage", false, "");
                AvecMain((fenetre, radio) =>
                {
                    var page = DossierTravail.Ouvrir<bluetooth_admin>(fenetre, "pbBluetooth_Click");
                    Assert.Empty(DossierTravail.Clic(page, "btStart_Click"));
                    // The first cycle is over once this line is logged, so the checks that follow
                    // see its full effect.
                    DossierTravail.Attendre(() => radio.strLogs.Contains("Fin de la recherche des mobiles"));
                    Assert.Contains("Fichier de la campagne introuvable (absente.png)", radio.strLogs);
                    Assert.Contains("Mobile ignoré (aucune campagne à recevoir) : 00:1A:7D:11:22:33", radio.strLogs);
                    // A campaign without a file gets no status row for the phone.
                    Assert.Null(Statut(absente, AdresseA));

                    // pendant l'envoi : une campagne activée, l'autre désactivée
                    string soldes = Campagne(dossier, "Soldes", "soldes.png");
                    var campagne = Campagnes.getCampagneByIdCampagne(absente);
                    campagne.Actif = false;
                    Assert.True(Campagnes.update(campagne));
                    DossierTravail.Attendre(() => Statut(soldes, AdresseA)?.Status == "Sent");
                    Assert.Equal("Sent", Statut(soldes, AdresseA)?.Status);
                    // The page's campaign list follows the change without reopening the page.
                    Assert.Equal(new[] { "Soldes" }, Lignes(page, "lbCampagnes"));
                });
            }
        }

        [Fact]
        public void La_page_Bluetooth_montre_la_radio_et_les_reglages_et_demarrer_arreter_suivent_la_barre_d_etat()
        {
            using (var dossier = new DossierTravail(Config))
            {
                File.WriteAllText("phones.txt", Telephones);
                Campagne(dossier, "Soldes", "soldes.png");
                AvecMain((fenetre, radio) =>
                {
                    var page = DossierTravail.Ouvrir<bluetooth_admin>(fenetre, "pbBluetooth_Click");
                    // One radio only: EnumRadios adds a single radio while phones.txt exists, and
                    // none otherwise.
                    Assert.Equal(new[] { "Simulation" }, Lignes(page, "lbRadios"));
                    // Compared with whatever config.ini holds rather than a literal, since Config
                    // sets no piconet key.
                    Assert.Equal(new IniFile("config.ini", true).GetValue("bluetooth", "piconet"), DossierTravail.Champ<Label>(page, "lblBornePiconet").Text);
                    // GetConnectable and GetDiscoverable in wcl always report true, so both boxes
                    // start checked.
                    Assert.True(DossierTravail.Champ<CheckBox>(page, "cbRadioConnectable").Checked);
                    Assert.True(DossierTravail.Champ<CheckBox>(page, "cbRadioDetectable").Checked);
                    // Follows sleepinterval=1 in Config.
                    Assert.Equal("1 sec.", DossierTravail.Champ<Label>(page, "lblSleepIntervalSec").Text);
                    Assert.Equal("7", DossierTravail.Champ<Label>(page, "lblMaxConnection").Text);
                    Assert.Equal(new[] { "Soldes" }, Lignes(page, "lbCampagnes"));
                    var demarrer = DossierTravail.Champ<Button>(page, "btStart");
                    var arreter = DossierTravail.Champ<Button>(page, "btStop");
                    // Before starting, only Start is enabled; after Start the two buttons swap.
                    Assert.True(demarrer.Enabled && !arreter.Enabled);
                    Assert.Equal("Proximité inactive", Etat(fenetre));

                    Assert.Empty(DossierTravail.Clic(page, "btStart_Click"));
                    // Two entries, one per line of Telephones.
                    DossierTravail.Attendre(() => Lignes(page, "lbDevices").Count == 2);
                    Assert.Equal("Proximité active", Etat(fenetre));
                    Assert.True(!demarrer.Enabled && arreter.Enabled);
                    Assert.Equal("Phone A - 00:1A:7D:11:22:33 - Phone", Lignes(page, "lbDevices")[0]);
                    // The newest log line is shown at the top of lbLogs.
                    Assert.Equal(radio.strLogs.Last(), Lignes(page, "lbLogs")[0]);

                    DossierTravail.Appel(page, "btStop_Click");
                    Assert.Equal("Proximité inactive", Etat(fenetre));
                    Assert.True(demarrer.Enabled && !arreter.Enabled);
                    // plus de cycle après l'arrêt
                    int lignes = radio.strLogs.Count;
                    // An always-false condition makes Attendre just spend the 1500 ms, longer than
                    // one sleep interval, so a timer still running after the stop would have added
                    // log lines.
                    DossierTravail.Attendre(() => false, 1500);
                    Assert.Equal(lignes, radio.strLogs.Count);
                });
            }
        }

        [Fact]
        public void Au_rappel_de_la_version_d_essai_Oui_reprend_l_envoi()
        {
            using (var dossier = new DossierTravail(Config))
            {
                File.WriteAllText("phones.txt", "00:1A:7D:11:22:33;Phone A;5898764\n");
                string id = Campagne(dossier, "Soldes", "soldes.png");
                AvecMain((fenetre, radio) =>
                {
                    fenetre.Show();
                    Assert.Empty(DossierTravail.Clic(DossierTravail.Ouvrir<bluetooth_admin>(fenetre, "pbBluetooth_Click"), "btStart_Click"));
                    DossierTravail.Attendre(() => Statut(id, AdresseA)?.Status == "Sent");
                    // The trial reminder is a System.Timers.Timer; setting AutoReset to false and
                    // 200 ms makes it fire once within the wait below.
                    var rappel = DossierTravail.Champ<System.Timers.Timer>(fenetre, "time_demo");
                    rappel.AutoReset = false;
                    rappel.Interval = 200;
                    // Exactly one reminder box is raised during the wait; the true argument
                    // answers it, and the title states that Yes resumes sending.
                    Assert.Single(DossierTravail.Messages(() => DossierTravail.Attendre(() => false, 1500), true));

                    // Appended while the sender runs: the new line is read at the next cycle, so
                    // Phone B being sent proves sending resumed after the reminder.
                    File.AppendAllText("phones.txt", "00:50:F2:44:55:66;Phone B;5898764\n");
                    DossierTravail.Attendre(() => Statut(id, AdresseB)?.Status == "Sent");
                    Assert.Equal("Sent", Statut(id, AdresseB)?.Status);
                    Assert.Equal("Proximité active", Etat(fenetre));
                });
            }
        }

        [Fact]
        public void Le_demarrage_automatique_envoie_des_l_ouverture_de_main()
        {
            using (var dossier = new DossierTravail(Config))
            {
                File.WriteAllText("phones.txt", Telephones);
                string id = Campagne(dossier, "Soldes", "soldes.png");
                // automatic_start=0 par défaut : rien ne part
                AvecMain((fenetre, radio) =>
                {
                    // Half a second with automatic_start off: the sender stays inactive and no
                    // phone is recorded.
                    DossierTravail.Attendre(() => false, 500);
                    Assert.False(radio.wclProximitySender.Active);
                    Assert.Null(Devices.getDeviceByAdresse(AdresseA));
                });

                // The second window below reads this saved value in its constructor.
                var ini = new IniFile("config.ini", false);
                ini.SetValue("setup", "automatic_start", "1");
                ini.Save();
                AvecMain((fenetre, radio) =>
                {
                    // l'envoi a démarré dans le constructeur : la barre d'état le dit dès l'ouverture
                    Assert.Equal("Proximité active", Etat(fenetre));
                    DossierTravail.Attendre(() => Statut(id, AdresseA)?.Status == "Sent");
                    Assert.Equal("Sent", Statut(id, AdresseA)?.Status);
                    Assert.Equal("Proximité active", Etat(fenetre));
                });
            }
        }

        [Fact]
        public void Avec_pinactive_le_PIN_configure_repond_a_la_demande_de_la_radio()
        {
            // pinactive=1 turns on secure sending and pin=4321 is the code given when the radio
            // asks for one.
            using (var dossier = new DossierTravail("[setup]\nlanguage=french\n[bluetooth]\nsleepinterval=1\npinactive=1\npin=4321\n"))
            {
                File.WriteAllText("phones.txt", "00:1A:7D:11:22:33;Phone A;5898764\n");
                Campagne(dossier, "Soldes", "soldes.png");
                AvecMain((fenetre, radio) =>
                {
                    var reponses = new List<string>();
                    // abonné après bluetooth_wcl : voit la réponse qu'il a donnée
                    radio.wclAuthenticator.OnPINRequest += (s, e) => reponses.Add(e.PIN);
                    var page = DossierTravail.Ouvrir<bluetooth_admin>(fenetre, "pbBluetooth_Click");
                    Assert.Equal("PIN = 4321", DossierTravail.Champ<Label>(page, "lblPIN").Text);
                    Assert.True(DossierTravail.Champ<CheckBox>(page, "cbSecure").Checked);

                    Assert.Empty(DossierTravail.Clic(page, "btStart_Click"));
                    // In secure mode the sender asks every open authenticator on its send radio
                    // for a PIN before each accepted send, so the first send to Phone A fills this
                    // list.
                    DossierTravail.Attendre(() => reponses.Count > 0);
                    // Checked straight after the wait returns; each later accepted send would add
                    // another entry.
                    Assert.Equal(new[] { "4321" }, reponses);
                });
            }
        }

        #endregion

        #region Journal

        [Fact]
        public void La_page_des_logs_montre_le_plus_recent_en_haut_grandit_pendant_l_envoi_et_vider_l_efface()
        {
            using (var dossier = new DossierTravail(Config))
            {
                File.WriteAllText("phones.txt", Telephones);
                Campagne(dossier, "Soldes", "soldes.png");
                AvecMain((fenetre, radio) =>
                {
                    Assert.Empty(DossierTravail.Clic(DossierTravail.Ouvrir<bluetooth_admin>(fenetre, "pbBluetooth_Click"), "btStart_Click"));
                    var page = DossierTravail.Ouvrir<bluetooth_logs>(fenetre, "pbLogs_Click");
                    // Lines already logged before this page opened, such as the library load
                    // message.
                    int avant = Lignes(page, "lbLogs").Count;
                    // More than five new lines require at least one full cycle of discovery, phone
                    // and send messages.
                    DossierTravail.Attendre(() => Lignes(page, "lbLogs").Count > avant + 5);
                    var lignes = Lignes(page, "lbLogs");
                    Assert.True(lignes.Count > avant + 5);
                    // The page shows strLogs reversed: newest first, oldest last.
                    Assert.Equal(Enumerable.Reverse(radio.strLogs), lignes);
                    // The oldest line is the load message, written before any cycle.
                    Assert.Equal("Bibliothèque Bluetooth chargée", lignes.Last());

                    // Clearing empties both the page and strLogs, but the sender keeps running, so
                    // new lines arrive at the next cycle.
                    DossierTravail.Appel(page, "btViderLogs_Click");
                    Assert.Empty(Lignes(page, "lbLogs"));
                    Assert.Empty(radio.strLogs);
                    DossierTravail.Attendre(() => Lignes(page, "lbLogs").Contains("Début de la recherche des mobiles"));
                    Assert.Equal(Enumerable.Reverse(radio.strLogs), Lignes(page, "lbLogs"));
                });
            }
        }

        #endregion

        #region Page des mobiles

        [Fact]
        public void Blacklister_un_mobile_le_passe_dans_l_autre_liste_et_l_en_retirer_le_ramene()
        {
            // No phones.txt is written and Start is never clicked here; the pages work only on
            // rows inserted directly.
            using (new DossierTravail())
            {
                Devices.insert(AdresseA, "Phone A", "codPhone", false);
                Devices.insert(AdresseB, "Phone B", "codPhone", false);
                AvecMain((fenetre, radio) =>
                {
                    var page = DossierTravail.Ouvrir<list_mobile>(fenetre, "pbMobile_Click");
                    // Phone B, inserted last, is listed first.
                    Assert.Equal(new object[] { "Phone B", "Phone A" }, Colonne(page, "dataGridView_Devices", "Nom"));
                    DossierTravail.Selectionner(DossierTravail.Champ<DataGridView>(page, "dataGridView_Devices"), "Nom", "Phone A");
                    Assert.Equal(new[] { "Le mobile a été mis en liste noire." }, DossierTravail.Clic(page, "btBlacklist_Click"));
                    Assert.Equal(new object[] { "Phone B" }, Colonne(page, "dataGridView_Devices", "Nom"));
                    Assert.True(Devices.getDeviceByAdresse(AdresseA).Blackliste);

                    // The blacklist is another list_mobile, opened by a different handler.
                    var noire = DossierTravail.Ouvrir<list_mobile>(fenetre, "pbMobileBlackliste_Click");
                    Assert.Equal(new object[] { "Phone A" }, Colonne(noire, "dataGridView_Devices", "Nom"));
                    DossierTravail.Selectionner(DossierTravail.Champ<DataGridView>(noire, "dataGridView_Devices"), "Nom", "Phone A");
                    // In the blacklist view only the remove-from-blacklist button is enabled.
                    Assert.False(DossierTravail.Champ<Button>(noire, "btBlacklist").Enabled);
                    Assert.True(DossierTravail.Champ<Button>(noire, "btDelBlacklist").Enabled);
                    Assert.Equal(new[] { "Le mobile a été retiré de la liste noire." }, DossierTravail.Clic(noire, "btDelBlacklist_Click"));
                    Assert.Empty(Colonne(noire, "dataGridView_Devices", "Nom"));
                    Assert.False(Devices.getDeviceByAdresse(AdresseA).Blackliste);

                    // Reopened, the normal list shows both phones again, in the same order.
                    page = DossierTravail.Ouvrir<list_mobile>(fenetre, "pbMobile_Click");
                    Assert.Equal(new object[] { "Phone B", "Phone A" }, Colonne(page, "dataGridView_Devices", "Nom"));
                });
            }
        }

        [Fact]
        public void Apres_la_ligne_retiree_en_dernier_un_clic_selectionne_une_autre_ligne()
        {
            using (new DossierTravail())
            {
                string soldes = Campagnes.insert("Soldes", "image", true, "soldes.png", "moduleImage", false, "");
                string rentree = Campagnes.insert("Rentrée", "image", true, "rentree.png", "moduleImage", false, "");
                Devices.insert(AdresseA, "Phone A", "codPhone", false);
                Devices.insert(AdresseB, "Phone B", "codPhone", false);
                // Phone A gets two campaign rows, so removing one still leaves a row to click.
                foreach (string campagne in new[] { soldes, rentree }) CampagnesDevices.insert(campagne, Devices.getDeviceByAdresse(AdresseA).IDDevice);
                AvecMain((fenetre, radio) =>
                {
                    fenetre.Show();
                    var page = DossierTravail.Ouvrir<list_mobile>(fenetre, "pbMobile_Click");
                    var mobiles = DossierTravail.Champ<DataGridView>(page, "dataGridView_Devices");
                    var campagnes = DossierTravail.Champ<DataGridView>(page, "dataGridView_CampagnesDevices");
                    Assert.Equal(new object[] { "Phone B", "Phone A" }, Colonne(page, "dataGridView_Devices", "Nom"));
                    // Row 1 is Phone A, given the B-then-A order checked above.
                    DossierTravail.Cliquer(mobiles, 1);
                    DossierTravail.Cliquer(campagnes, 1);
                    // Resetting the selected row deletes it, leaving one campaign row at index 0.
                    DossierTravail.Appel(page, "btResetStatut_Click");
                    DossierTravail.Cliquer(campagnes, 0);
                    Assert.Single(campagnes.SelectedRows);

                    // Blacklists the selected mobile, Phone A, which then leaves the grid.
                    Assert.Equal(new[] { "Le mobile a été mis en liste noire." }, DossierTravail.Clic(page, "btBlacklist_Click"));
                    DossierTravail.Cliquer(mobiles, 0);
                    // Phone B is now the only row, at index 0, and the click selects exactly it.
                    Assert.Equal("Phone B", Assert.Single(mobiles.SelectedRows.Cast<DataGridViewRow>()).Cells["Nom"].Value);
                });
            }
        }

        [Fact]
        public void Le_filtre_constructeur_ne_garde_que_ses_mobiles()
        {
            using (new DossierTravail())
            {
                Devices.insert(AdresseA, "Phone A", "codPhone", false);
                Devices.insert(AdresseB, "Phone B", "codPhone", false);
                string marqueB = Brands.GetBrandByMacAdresse("0050F2").Brand;
                AvecMain((fenetre, radio) =>
                {
                    var page = DossierTravail.Ouvrir<list_mobile>(fenetre, "pbMobile_Click");
                    var constructeur = DossierTravail.Champ<ComboBox>(page, "cbConstructeur");
                    // Both sides are sorted, since the combo's order is not the point; the list
                    // holds "---" plus one brand per stored phone.
                    Assert.Equal(new[] { "---", Brands.GetBrandByMacAdresse("001A7D").Brand, marqueB }.OrderBy(m => m),
                                 constructeur.Items.Cast<objCombobox>().Select(o => o.Description).OrderBy(m => m));

                    // The combo's value is the brand name itself, as returned by
                    // GetBrandByMacAdresse.
                    constructeur.SelectedValue = marqueB;
                    DossierTravail.Appel(page, "btFiltrer_Click");
                    Assert.Equal(new object[] { "Phone B" }, Colonne(page, "dataGridView_Devices", "Nom"));
                    Assert.Equal(new object[] { marqueB }, Colonne(page, "dataGridView_Devices", "Fk_brand"));

                    // Index 0 acts as no filter, as the two expected rows show.
                    constructeur.SelectedIndex = 0;
                    DossierTravail.Appel(page, "btFiltrer_Click");
                    Assert.Equal(new object[] { "Phone B", "Phone A" }, Colonne(page, "dataGridView_Devices", "Nom"));
                });
            }
        }

        [Fact]
        public void Supprimer_un_mobile_retire_ses_campagnes_et_tout_supprimer_vide_la_liste()
        {
            using (var dossier = new DossierTravail())
            {
                string id = Campagne(dossier, "Soldes", "soldes.png");
                Devices.insert(AdresseA, "Phone A", "codPhone", false);
                Devices.insert(AdresseB, "Phone B", "codPhone", false);
                // Rows are added by compact address here, not by device id.
                CampagnesDevices.insertWithMacAdresse(id, AdresseA);
                CampagnesDevices.insertWithMacAdresse(id, AdresseB);
                string idA = Devices.getDeviceByAdresse(AdresseA).IDDevice;
                AvecMain((fenetre, radio) =>
                {
                    var page = DossierTravail.Ouvrir<list_mobile>(fenetre, "pbMobile_Click");
                    DossierTravail.Selectionner(DossierTravail.Champ<DataGridView>(page, "dataGridView_Devices"), "Nom", "Phone A");
                    // Deleting raises no message box.
                    Assert.Empty(DossierTravail.Clic(page, "btSupprimer_Click"));
                    Assert.Equal(new object[] { "Phone B" }, Colonne(page, "dataGridView_Devices", "Nom"));
                    Assert.Null(Devices.getDeviceByAdresse(AdresseA));
                    // Phone A's campaign rows go with it, while Phone B's row is kept.
                    Assert.Empty(CampagnesDevices.getCampagnesDevicesByIdDevice(idA));
                    Assert.NotNull(Statut(id, AdresseB));

                    // Deleting all also removes the campaign rows of every phone.
                    Assert.Empty(DossierTravail.Clic(page, "btAllSupprimer_Click"));
                    Assert.Empty(Colonne(page, "dataGridView_Devices", "Nom"));
                    Assert.Empty(Devices.getAllDevices());
                    Assert.Null(Statut(id, AdresseB));
                });
            }
        }

        [Fact]
        public void Reinitialiser_le_statut_d_une_campagne_puis_de_toutes()
        {
            using (var dossier = new DossierTravail())
            {
                string soldes = Campagne(dossier, "Soldes", "soldes.png");
                string promo = Campagne(dossier, "Promo", "promo.png");
                Devices.insert(AdresseA, "Phone A", "codPhone", false);
                string idA = Devices.getDeviceByAdresse(AdresseA).IDDevice;
                CampagnesDevices.insertWithMacAdresse(soldes, AdresseA);
                CampagnesDevices.insertWithMacAdresse(promo, AdresseA);
                // Statuses are written straight to the table so the page opens with one sent and
                // one attempted campaign.
                var envoye = Statut(soldes, AdresseA);
                envoye.Status = "Sent";
                CampagnesDevices.update(envoye);
                var tentative = Statut(promo, AdresseA);
                tentative.Status = "Attempt";
                tentative.NbTentatives = "3";
                CampagnesDevices.update(tentative);
                AvecMain((fenetre, radio) =>
                {
                    var page = DossierTravail.Ouvrir<list_mobile>(fenetre, "pbMobile_Click");
                    DossierTravail.Selectionner(DossierTravail.Champ<DataGridView>(page, "dataGridView_Devices"), "Nom", "Phone A");
                    // The grid shows French labels for the stored "Sent" and "Attempt"; sorted
                    // because row order is not asserted.
                    Assert.Equal(new object[] { "Envoyé", "Tentative" }, Colonne(page, "dataGridView_CampagnesDevices", "Status").OrderBy(s => s));
                    Assert.Contains("3", Colonne(page, "dataGridView_CampagnesDevices", "NbTentatives"));

                    DossierTravail.Selectionner(DossierTravail.Champ<DataGridView>(page, "dataGridView_CampagnesDevices"), "Fk_description", "Soldes");
                    // Resetting one campaign deletes its row rather than clearing its status, so
                    // Statut becomes null while Promo stays.
                    DossierTravail.Appel(page, "btResetStatut_Click");
                    Assert.Equal(new object[] { "Promo" }, Colonne(page, "dataGridView_CampagnesDevices", "Fk_description"));
                    Assert.Null(Statut(soldes, AdresseA));
                    Assert.NotNull(Statut(promo, AdresseA));

                    // Resetting all removes every campaign row of the selected phone.
                    DossierTravail.Appel(page, "btResetAll_Click");
                    Assert.Empty(Colonne(page, "dataGridView_CampagnesDevices", "Fk_description"));
                    Assert.Empty(CampagnesDevices.getCampagnesDevicesByIdDevice(idA));
                });
            }
        }

        #endregion
    }
}
