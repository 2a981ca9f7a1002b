/*
 * Drives the main window through its navigation handlers, a disabled module and the File > Quit
 * path. Each test builds main inside a fresh DossierTravail, optionally seeded with config.ini
 * text, and disposes both at the end. The quit test runs the window in a real message loop, where
 * a WinForms timer waits for the proximity sender to become active before calling the quit
 * handler.
 */
using System.Linq;
using System.Windows.Forms;
using bluetooth;
using Xunit;

namespace tests
{
    public class MainTests
    {
        [Fact]
        public void Main_ouvre_a_propos_et_chaque_element_de_navigation_met_sa_page()
        {
            using (new DossierTravail())
            using (var fenetre = new main())
            {
                DossierTravail.Page<apropos>(fenetre);
                // With no config text given, the status bar is expected in French.
                Assert.Equal("Proximité inactive", DossierTravail.Champ<ToolStripStatusLabel>(fenetre, "toolStripStatus_Activite").Text);

                // Each handler name is paired with the page type the test expects it to display.
                DossierTravail.Ouvrir<list_actions>(fenetre, "pbCampActives_Click");
                DossierTravail.Ouvrir<gest_actions>(fenetre, "pbAddQRCode_Click");
                DossierTravail.Ouvrir<list_mobile>(fenetre, "pbMobile_Click");
                DossierTravail.Ouvrir<bluetooth_noradio>(fenetre, "pbBluetooth_Click");
                DossierTravail.Ouvrir<contact>(fenetre, "nousContacterToolStripMenuItem_Click");
            }
        }

        [Fact]
        public void Un_module_a_zero_grise_son_element()
        {
            // Only moduleVideo is set to 0; modules with no key, such as the image one, are
            // expected to stay enabled.
            using (new DossierTravail("[setup]\nlanguage=french\n[module]\nmoduleVideo=0\n"))
            using (var fenetre = new main())
            {
                Assert.False(DossierTravail.Champ<Control>(fenetre, "pbAddVideo").Enabled);
                Assert.False(DossierTravail.Champ<Control>(fenetre, "lblAddVideo").Enabled);
                Assert.True(DossierTravail.Champ<Control>(fenetre, "pbAddImage").Enabled);
            }
        }

        [Fact]
        public void Fichier_quitter_ferme_la_fenetre_et_arrete_la_radio()
        {
            using (var dossier = new DossierTravail("[setup]\nlanguage=french\nautomatic_start=1\n"))
            {
                System.IO.File.WriteAllText(System.IO.Path.Combine(dossier.Chemin, "phones.txt"), "00:1A:7D:11:22:33;Phone A;5898764\n");
                using (var fenetre = new main())
                using (var minuteur = new Timer { Interval = 100 })
                {
                    var radio = DossierTravail.Champ<bluetooth_wcl>(fenetre, "bluetesweb");
                    bool actifAvant = false;
                    // Dans la boucle de messages du programme : une fois l'envoi démarré, Fichier > Quitter
                    minuteur.Tick += (s, e) =>
                    {
                        if (!radio.wclProximitySender.Active) return;
                        // Stopped first so a later tick cannot call the quit handler a second
                        // time.
                        minuteur.Stop();
                        // Recorded so the last assertion proves the quit stopped a running sender,
                        // not one that never started.
                        actifAvant = true;
                        DossierTravail.Appel(fenetre, "quitterToolStripMenuItem_Click");
                    };
                    minuteur.Start();
                    // Blocks until the window closes; the quit handler called from the tick is
                    // what ends the loop.
                    Application.Run(fenetre);

                    Assert.True(actifAvant);
                    Assert.False(fenetre.Visible);
                    Assert.False(radio.wclProximitySender.Active);
                }
            }
        }
    }
}
