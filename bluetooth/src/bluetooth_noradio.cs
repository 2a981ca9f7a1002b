using System.Windows.Forms;

namespace bluetooth
{
    /// <summary>
    /// Page affichée à la place de l'administration Bluetooth quand aucune radio Bluetooth n'est trouvée
    /// </summary>
    public partial class bluetooth_noradio : UserControl
    {
        #region Constructor

        public bluetooth_noradio()
        {
            InitializeComponent();
        }

        #endregion
    }
}
