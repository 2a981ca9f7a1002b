using System.ComponentModel;
using DalBalBluetoothAppl.Objet;

namespace bluetooth
{
    /// <summary>
    /// Editeur du contenu d'une campagne vidéo : celui des fichiers (uc_fichiers), avec son filtre,
    /// son icône, son titre et son message d'erreur.
    /// </summary>
    public class uc_video : uc_fichiers
    {
        public uc_video()
        {
            personnaliser();
        }

        public uc_video(objCampagnes camp) : base(camp)
        {
            personnaliser();
        }

        private void personnaliser()
        {
            filtre = "Fichiers vidéo (*.3gp;*.wmv;*.avi)|*.3gp;*.wmv;*.avi|All files (*.*)|*.*";
            cleErreur = "uc_video_1";
            pictureBox1.Image = Properties.Resources.view_video;
            new ComponentResourceManager(typeof(uc_video)).ApplyResources(label1, "label1");
        }
    }
}
