using System.ComponentModel;
using DalBalBluetoothAppl.Objet;

namespace bluetooth
{
    /// <summary>
    /// Editeur du contenu d'une campagne musique : celui des fichiers (uc_fichiers), avec son filtre,
    /// son icône, son titre et son message d'erreur.
    /// </summary>
    public class uc_music : uc_fichiers
    {
        public uc_music()
        {
            personnaliser();
        }

        public uc_music(objCampagnes camp) : base(camp)
        {
            personnaliser();
        }

        private void personnaliser()
        {
            filtre = "Fichiers son (*.mp3;*.wav;*.amr;*.aac;*.mid;*.wma)|*.mp3;*.wav;*.amr;*.aac;*.mid;*.wma|All files (*.*)|*.*";
            cleErreur = "uc_music_1";
            pictureBox1.Image = Properties.Resources.view_music;
            new ComponentResourceManager(typeof(uc_music)).ApplyResources(label1, "label1");
        }
    }
}
