// Outil de génération de db.setup (la base vide que le programme copie dans data/bd/).
// Crée la base avec le mot de passe de manipSQL.getConnexionString (via System.Data.SQLite),
// exécute schema.sql puis remplit Brands depuis la liste IEEE des préfixes MAC (paquet Debian ieee-data).
// Usage : voir README (section db.setup).
using System;
using System.Data.SQLite;
using System.IO;
using System.Text.RegularExpressions;

public static class make_db_setup
{
    public static int Main(string[] args)
    {
        string schema = args[0], oui = args[1], sortie = args[2];
        if (File.Exists(sortie)) File.Delete(sortie);
        using (var cnx = new SQLiteConnection("Data Source=" + sortie + ";Version=3;Password=DB_PASSWORD_PLACEHOLDER;"))
        {
            cnx.Open();
            using (var cmd = new SQLiteCommand(File.ReadAllText(schema), cnx)) cmd.ExecuteNonQuery();
            int nb = 0;
            using (var tr = cnx.BeginTransaction())
            using (var cmd = new SQLiteCommand("INSERT INTO Brands (MacAdresse, Brand) VALUES (@MacAdresse, @Brand)", cnx, tr))
            {
                // lignes "002272     (base 16)		American Micro-Fuel Device Corp."
                var ligne = new Regex(@"^([0-9A-Fa-f]{6})\s+\(base 16\)\s+(.+)$");
                foreach (string l in File.ReadLines(oui))
                {
                    Match m = ligne.Match(l.Trim());
                    if (!m.Success) continue;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MacAdresse", m.Groups[1].Value.ToUpperInvariant());
                    cmd.Parameters.AddWithValue("@Brand", m.Groups[2].Value.Trim());
                    cmd.ExecuteNonQuery();
                    nb++;
                }
                tr.Commit();
            }
            using (var cmd = new SQLiteCommand("VACUUM", cnx)) cmd.ExecuteNonQuery();
            Console.WriteLine(sortie + " : " + nb + " marques");
        }
        return 0;
    }
}
