// Stand-in (remplaçant) du moteur d'habillage SkinSoft VisualStyler (SkinSoft.VisualStyler).
// Ce n'est pas la bibliothèque d'origine : le composant ne change rien à l'apparence des fenêtres.
using System.ComponentModel;

namespace SkinSoft.VisualStyler
{
    public class VisualStyler : Component, ISupportInitialize
    {
        #region Constructeur

        public VisualStyler(IContainer container)
        {
            container.Add(this);
        }

        #endregion

        #region Propriétés

        /// <summary>
        /// Licence du composant ; gardée telle quelle (main.resx n'en contient aucune : null)
        /// </summary>
        public Licensing.VisualStylerLicense License { get; set; }

        #endregion

        #region Methodes

        /// <summary>
        /// Le style n'est pas chargé : l'apparence reste celle de Windows Forms
        /// </summary>
        public void LoadVisualStyle(string dossier, string fichierStyle)
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion
    }
}

namespace SkinSoft.VisualStyler.Licensing
{
    /// <summary>
    /// Licence du composant ; vide dans le remplaçant
    /// </summary>
    public class VisualStylerLicense
    {
    }
}
