/*
 * Builds the main window once with config.ini set to English and once to Spanish, and checks that
 * a label, the status text and a resource string all come out in that language. The thread's UI
 * culture is saved first and restored in finally, because building the window switches it.
 */
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using bluetooth;
using Xunit;

namespace tests
{
    public class LanguesTests
    {
        [Fact]
        public void Main_construit_en_anglais_puis_en_espagnol_montre_ses_textes_et_messages_dans_la_langue()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            // GetString without a culture argument uses the thread's CurrentUICulture, so main_2
            // resolves in whichever language the window just applied.
            var messages = new ResourceManager("bluetooth.global", typeof(main).Assembly);
            try
            {
                foreach (var cas in new[] { new[] { "english", "Active campaigns", "Proximity inactive" }, new[] { "spanish", "Campañas activas", "Proximidad inactiva" } })
                {
                    using (new DossierTravail("[setup]\nlanguage=" + cas[0] + "\n"))
                    using (var fenetre = new main())
                    {
                        Assert.Equal(cas[1], DossierTravail.Champ<Label>(fenetre, "lblCampActives").Text);
                        Assert.Equal(cas[2], DossierTravail.Champ<ToolStripStatusLabel>(fenetre, "toolStripStatus_Activite").Text);
                        Assert.Equal(cas[2], messages.GetString("main_2"));
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }
    }
}
