// Stand-in (remplaçant) de la barre de navigation Guifreaks NavigationBar (Guifreaks.NavigationBar).
// Ce n'est pas la bibliothèque d'origine : une petite barre à la manière d'Outlook, un bouton
// d'en-tête par bande (texte et petite image), la zone client de la bande active occupant le reste.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Guifreaks.NavigationBar
{
    /// <summary>
    /// Style d'affichage ; gardé, sans effet sur le dessin
    /// </summary>
    public enum NaviLayoutStyle
    {
        Office2007Black
    }

    /// <summary>
    /// La barre : ses bandes sont ses contrôles, empilées dans l'ordre d'ajout. Les bandes inactives
    /// ne montrent que leur en-tête ; la bande active prend la hauteur restante.
    /// </summary>
    public class NaviBar : Control, ISupportInitialize
    {
        #region Variables

        private NaviBand bandeActive;
        private int hauteurBouton = 30;

        #endregion

        #region Constructeur

        public NaviBar(IContainer container)
        {
            container.Add(this);
        }

        #endregion

        #region Propriétés

        public NaviBand ActiveBand
        {
            get { return this.bandeActive; }
            set
            {
                this.bandeActive = value;
                this.PerformLayout();
            }
        }

        /// <summary>
        /// Hauteur des boutons d'en-tête des bandes
        /// </summary>
        public int ButtonHeight
        {
            get { return this.hauteurBouton; }
            set
            {
                this.hauteurBouton = value;
                this.PerformLayout();
            }
        }

        public NaviLayoutStyle LayoutStyle { get; set; }

        #endregion

        #region Methodes

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            this.PerformLayout();
        }

        /// <summary>
        /// Une mise en page demandée pendant SuspendLayout puis ResumeLayout(false) est perdue :
        /// la barre se remet en page à sa création
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            this.PerformLayout();
        }

        /// <summary>
        /// Place les bandes de haut en bas : en-tête seul pour les inactives, le reste pour l'active
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);

            int nbBandes = 0;
            foreach (Control controle in this.Controls)
            {
                if (controle is NaviBand) nbBandes++;
            }
            int hauteurActive = Math.Max(this.hauteurBouton, this.ClientSize.Height - (nbBandes - 1) * this.hauteurBouton);

            int y = 0;
            foreach (Control controle in this.Controls)
            {
                NaviBand bande = controle as NaviBand;
                if (bande == null) continue;

                int hauteur = bande == this.bandeActive ? hauteurActive : this.hauteurBouton;
                bande.SetBounds(0, y, this.ClientSize.Width, hauteur);
                bande.ClientArea.Visible = bande == this.bandeActive;
                // la hauteur des boutons a pu changer sans que la taille de la bande change
                bande.PerformLayout();
                y += hauteur;
            }
        }

        #endregion
    }

    /// <summary>
    /// Une bande : un bouton d'en-tête, puis la zone client qui porte ses contrôles
    /// </summary>
    public class NaviBand : Control
    {
        #region Variables

        private readonly Button boutonEntete;
        private readonly Panel zoneClient;

        #endregion

        #region Constructeur

        public NaviBand(IContainer container)
        {
            container.Add(this);

            this.boutonEntete = new Button();
            this.boutonEntete.TextAlign = ContentAlignment.MiddleLeft;
            this.boutonEntete.ImageAlign = ContentAlignment.MiddleLeft;
            this.boutonEntete.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.boutonEntete.Click += new EventHandler(this.boutonEntete_Click);

            this.zoneClient = new Panel();

            this.Controls.Add(this.boutonEntete);
            this.Controls.Add(this.zoneClient);
        }

        #endregion

        #region Propriétés

        /// <summary>
        /// Panneau qui porte les contrôles de la bande
        /// </summary>
        public Panel ClientArea
        {
            get { return this.zoneClient; }
        }

        /// <summary>
        /// Grande image ; gardée, non affichée
        /// </summary>
        public Image LargeImage { get; set; }

        /// <summary>
        /// Petite image, affichée dans le bouton d'en-tête
        /// </summary>
        public Image SmallImage
        {
            get { return this.boutonEntete.Image; }
            set { this.boutonEntete.Image = value; }
        }

        public NaviLayoutStyle LayoutStyle { get; set; }

        #endregion

        #region Methodes

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.boutonEntete.Text = this.Text;
        }

        /// <summary>
        /// En-tête en haut (hauteur des boutons de la barre), zone client dessous
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);

            NaviBar barre = this.Parent as NaviBar;
            int hauteurEntete = barre != null ? barre.ButtonHeight : this.boutonEntete.Height;
            this.boutonEntete.SetBounds(0, 0, this.ClientSize.Width, hauteurEntete);
            this.zoneClient.SetBounds(0, hauteurEntete, this.ClientSize.Width, Math.Max(0, this.ClientSize.Height - hauteurEntete));
        }

        #endregion

        #region Events

        /// <summary>
        /// Un clic sur l'en-tête rend la bande active
        /// </summary>
        private void boutonEntete_Click(object sender, EventArgs e)
        {
            NaviBar barre = this.Parent as NaviBar;
            if (barre != null) barre.ActiveBand = this;
        }

        #endregion
    }
}
