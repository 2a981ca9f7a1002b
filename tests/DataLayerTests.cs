/*
 * Exercises the data layer directly: campaigns and their days, mobiles with their brand, and the
 * INI file, all against the database and config.ini that DossierTravail builds in the startup
 * folder and deletes on Dispose. Each test holds its whole body inside that using block, so every
 * test starts from a fresh copy of the database.
 */
using System.IO;
using System.Linq;
using DalBalBluetoothAppl;
using DalBalBluetoothAppl.Bal;
using Xunit;

namespace tests
{
    public class DataLayerTests
    {
        [Fact]
        public void Campagne_inseree_revient_avec_ses_sept_jours()
        {
            using (new DossierTravail())
            {
                // insert returns the new campaign's id as a string, and every later lookup, delete
                // and filter in this test uses that id.
                string id = Campagnes.insert("Soldes", "image", true, "soldes.png", "moduleImage", false, "");
                for (int jour = 1; jour <= 7; jour++)
                {
                    // Day 1 is inserted with the last flag false and days 2 to 7 with true, so the
                    // count of Actif days read back below is 6 of 7.
                    Assert.True(JoursCampagnes.insert(jour.ToString(), id, "8.3", "18", jour != 1));
                }

                var campagne = Campagnes.getCampagneByIdCampagne(id);
                Assert.Equal("Soldes", campagne.Description);
                Assert.Equal("soldes.png", campagne.Objet);
                Assert.True(campagne.Actif);
                Assert.Contains(Campagnes.GetCampagnesActives(), c => c.IDCampagne == id);

                var jours = JoursCampagnes.getJoursCampagnesByIdCampagne(id);
                Assert.Equal(7, jours.Count);
                Assert.Equal("8.3", jours[0].HeureDebut);
                Assert.Equal(6, jours.Count(j => j.Actif));

                // DateAjout est gardée avec l'heure ; la recherche se fait au jour (AAAA-MM-JJ, UTC)
                Assert.Contains(Campagnes.getCampagnesByDate(System.DateTime.UtcNow.ToString("yyyy-MM-dd")), c => c.IDCampagne == id);
                // One call removes all seven day rows of the campaign, as the empty lookup that
                // follows confirms.
                Assert.True(JoursCampagnes.deleteByIdCampagne(id));
                Assert.Empty(JoursCampagnes.getJoursCampagnesByIdCampagne(id));
                // A second active campaign is added so that desactiveAllCampagne has to switch off
                // more than one row before the active list is empty.
                Campagnes.insert("Tarifs", "text", true, "tarifs.txt", "moduleFichier", false, "");
                Assert.True(Campagnes.desactiveAllCampagne());
                Assert.Empty(Campagnes.GetCampagnesActives());
            }
        }

        [Fact]
        public void Mobile_insere_revient_avec_son_constructeur_et_le_filtre_blacklist_le_trouve()
        {
            using (new DossierTravail())
            {
                // 001A7D est un préfixe de la liste IEEE chargée dans Brands
                string marque = Brands.GetBrandByMacAdresse("001A7D").Brand;
                Assert.False(string.IsNullOrEmpty(marque));

                // The mobile is inserted with its last flag false, so it is not yet blacklisted;
                // its brand is filled from the MAC prefix and must equal the brand looked up
                // above.
                Assert.True(Devices.insert("001A7D112233", "Phone A", "Phone", false));
                var mobile = Devices.getDeviceByAdresse("001A7D112233");
                Assert.Equal(marque, mobile.Fk_brand);
                // With "True" as the third filter, only blacklisted mobiles are returned, so the
                // fresh mobile is not listed until the update below sets Blackliste.
                Assert.Empty(Devices.getDevicesByFiltre(null, null, "True", null));

                mobile.Blackliste = true;
                Assert.True(Devices.update(mobile));
                Assert.Single(Devices.getDevicesByFiltre(null, null, "True", null), d => d.Adresse == "001A7D112233");
            }
        }

        [Fact]
        public void IniFile_cle_absente_vide_et_valeurs_gardees_apres_Save_et_Load()
        {
            using (new DossierTravail())
            {
                var ini = new IniFile("config.ini", false);
                // A missing key in an existing section and a missing section both give an empty
                // string rather than an exception.
                Assert.Equal("", ini.GetValue("setup", "inconnue"));
                Assert.Equal("", ini.GetValue("inconnue", "pin"));
                Assert.False(ini.SectionExist("inconnue"));
                ini.SetValue("bluetooth", "pin", "1234");
                ini.SetValue("setup", "language", "english");
                ini.Save();

                var relu = new IniFile("config.ini", true);
                Assert.Equal("1234", relu.GetValue("bluetooth", "pin"));
                Assert.Equal("english", relu.GetValue("setup", "language"));
                // bd was never set in this test; it comes from the defaults that init_iniFile.init
                // wrote, so Save kept keys it did not change.
                Assert.Equal("database.db", relu.GetValue("setup", "bd"));
                Assert.True(relu.ValueExiste("bluetooth", "pin"));
                // The instance opened with true reads values but refuses Save with
                // InvalidOperationException.
                Assert.Throws<System.InvalidOperationException>(() => relu.Save());
            }
        }
    }
}
