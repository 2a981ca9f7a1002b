using System;
using System.IO;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>
    /// Dossier de travail temporaire du programme : config.ini, data/objets, data/logs et
    /// data/bd/database.db (copie de db.setup). Il devient le dossier courant le temps du test.
    /// </summary>
    public sealed class DossierTravail : IDisposable
    {
        public readonly string Chemin;
        private readonly string ancien = Directory.GetCurrentDirectory();

        public DossierTravail(string config = "[setup]\nbd=database.db\nlanguage=french\n")
        {
            Chemin = Path.Combine(Path.GetTempPath(), "bluetooth_" + Guid.NewGuid().ToString("N"));
            foreach (string dossier in new[] { "objets", "logs", "bd" })
            {
                Directory.CreateDirectory(Path.Combine(Chemin, "data", dossier));
            }
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db.setup"), Path.Combine(Chemin, "data", "bd", "database.db"));
            File.WriteAllText(Path.Combine(Chemin, "config.ini"), config);
            Directory.SetCurrentDirectory(Chemin);
        }

        public string Objet(string nom)
        {
            return Path.Combine(Chemin, "data", "objets", nom);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(ancien);
            try { Directory.Delete(Chemin, true); } catch (IOException) { }
        }
    }
}
