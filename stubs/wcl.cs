// Stand-in (remplaçant) de la bibliothèque Bluetooth WCL (espace de noms wcl) et de la radio qu'elle pilote.
// Ce n'est pas la bibliothèque d'origine : les téléphones à portée sont lus dans le fichier texte
// phones.txt du dossier de travail, une ligne par téléphone : adresse;nom;classe de l'appareil[;refuse]
// (par exemple 00:1A:7D:11:22:33;Phone A;5898764). La radio n'existe que tant que ce fichier existe.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace wcl
{
    #region Enumérations

    /// <summary>
    /// Pile Bluetooth qui porte la radio ; ici une seule : la radio simulée par phones.txt
    /// </summary>
    public enum wclBluetoothAPI
    {
        baSimulation
    }

    /// <summary>
    /// Classe majeure d'un appareil (bits 8 à 12 de la classe de l'appareil)
    /// </summary>
    public enum wclDeviceClass
    {
        codMiscellaneous,
        codComputer,
        codPhone,
        codLanAccessPoint,
        codAudioVideo,
        codPeripheral,
        codImaging,
        codWearable,
        codToy,
        codHealth,
        codUncategorized
    }

    #endregion

    #region Erreurs

    public static class wclErrors
    {
        public const int WCL_E_SUCCESS = 0;

        // codes propres au remplaçant
        internal const int ERREUR_PAS_DE_RADIO = 1;
        internal const int ERREUR_FICHIER_ABSENT = 2;
        internal const int ERREUR_ENVOI_REFUSE = 3;

        /// <summary>
        /// Montre un code d'erreur dans une boîte de message ; vrai pour une erreur, faux pour un succès
        /// </summary>
        public static bool wclShowError(int code)
        {
            if (code == WCL_E_SUCCESS) return false;
            MessageBox.Show("Erreur Bluetooth (code " + code + ")", "wcl", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return true;
        }
    }

    #endregion

    #region API

    public class wclAPI
    {
        public event EventHandler AfterLoad;
        // jamais levé : la radio simulée ne change pas pendant la vie du programme
#pragma warning disable 0067
        public event EventHandler OnChanged;
#pragma warning restore 0067

        public int Load()
        {
            if (this.AfterLoad != null) this.AfterLoad(this, EventArgs.Empty);
            return wclErrors.WCL_E_SUCCESS;
        }

        public int Unload()
        {
            return wclErrors.WCL_E_SUCCESS;
        }
    }

    #endregion

    #region Radio

    public class wclBluetoothRadio
    {
        // le nom est celui de la radio de la machine, partagé par toutes les instances du processus
        private static string nomRadio = Environment.MachineName;

        public wclBluetoothAPI API { get; set; }

        public int GetName(ref string name)
        {
            name = nomRadio;
            return wclErrors.WCL_E_SUCCESS;
        }

        public int SetName(string name)
        {
            nomRadio = name;
            return wclErrors.WCL_E_SUCCESS;
        }

        public int GetConnectable(ref bool connectable)
        {
            connectable = true;
            return wclErrors.WCL_E_SUCCESS;
        }

        public int GetDiscoverable(ref bool discoverable)
        {
            discoverable = true;
            return wclErrors.WCL_E_SUCCESS;
        }

        /// <summary>
        /// La radio n'existe que tant que phones.txt existe dans le dossier de travail
        /// </summary>
        internal static bool existe()
        {
            return File.Exists(wclBluetoothDevices.FICHIER_TELEPHONES);
        }
    }

    public class wclBluetoothRadios
    {
        private readonly List<wclBluetoothRadio> radios = new List<wclBluetoothRadio>();

        public uint Count
        {
            get { return (uint)this.radios.Count; }
        }

        public wclBluetoothRadio this[uint index]
        {
            get { return this.radios[(int)index]; }
        }

        internal void vider()
        {
            this.radios.Clear();
        }

        internal void ajouter(wclBluetoothRadio radio)
        {
            this.radios.Add(radio);
        }
    }

    public class wclBluetoothDiscovery
    {
        /// <summary>
        /// Liste les radios : une seule quand phones.txt existe, aucune sinon
        /// </summary>
        public int EnumRadios(wclBluetoothRadios radios)
        {
            radios.vider();
            if (wclBluetoothRadio.existe())
            {
                radios.ajouter(new wclBluetoothRadio() { API = wclBluetoothAPI.baSimulation });
            }
            return wclErrors.WCL_E_SUCCESS;
        }
    }

    #endregion

    #region Appareils

    public class wclBluetoothDevice
    {
        private readonly string nom;
        private readonly uint classe;

        internal wclBluetoothDevice(string adresse, string nom, uint classe, bool refuse)
        {
            this.Address = adresse;
            this.nom = nom;
            this.classe = classe;
            this.Refuse = refuse;
        }

        /// <summary>
        /// Adresse telle qu'écrite dans phones.txt
        /// </summary>
        public string Address { get; private set; }

        /// <summary>
        /// Le téléphone refuse les fichiers (quatrième champ "refuse" dans phones.txt)
        /// </summary>
        internal bool Refuse { get; private set; }

        public int GetName(wclBluetoothRadio radio, ref string name)
        {
            name = this.nom;
            return wclErrors.WCL_E_SUCCESS;
        }

        public int GetClassOfDevice(wclBluetoothRadio radio, ref uint cod)
        {
            cod = this.classe;
            return wclErrors.WCL_E_SUCCESS;
        }

        /// <summary>
        /// Décode la classe majeure de l'appareil (bits 8 à 12)
        /// </summary>
        public wclDeviceClass DecodeCOD(uint cod)
        {
            uint majeure = (cod >> 8) & 0x1F;
            if (majeure <= 9) return (wclDeviceClass)majeure;
            return wclDeviceClass.codUncategorized;
        }
    }

    public class wclBluetoothDevices
    {
        internal const string FICHIER_TELEPHONES = "phones.txt";

        private readonly List<wclBluetoothDevice> appareils = new List<wclBluetoothDevice>();

        public uint Count
        {
            get { return (uint)this.appareils.Count; }
        }

        public wclBluetoothDevice this[uint index]
        {
            get { return this.appareils[(int)index]; }
        }

        /// <summary>
        /// Les téléphones à portée : une ligne de phones.txt par téléphone (lignes vides ignorées)
        /// </summary>
        internal static wclBluetoothDevices lireTelephones()
        {
            wclBluetoothDevices liste = new wclBluetoothDevices();
            if (!File.Exists(FICHIER_TELEPHONES)) return liste;

            foreach (string ligne in File.ReadAllLines(FICHIER_TELEPHONES))
            {
                if (ligne.Trim().Length == 0) continue;
                string[] champs = ligne.Split(';');
                uint classe = 0;
                if (champs.Length > 2) uint.TryParse(champs[2].Trim(), out classe);
                bool refuse = champs.Length > 3 && champs[3].Trim() == "refuse";
                liste.appareils.Add(new wclBluetoothDevice(champs[0].Trim(), champs.Length > 1 ? champs[1].Trim() : "", classe, refuse));
            }
            return liste;
        }
    }

    #endregion

    #region Authentification

    public class wclPINRequestEventArgs : EventArgs
    {
        public string PIN { get; set; }
    }

    public delegate void wclPINRequestEventHandler(object sender, wclPINRequestEventArgs e);

    public class wclAuthenticator
    {
        public event wclPINRequestEventHandler OnPINRequest;

        public bool Active { get; private set; }

        public wclBluetoothRadio Radio { get; set; }

        /// <summary>
        /// Ouvert, l'authentificateur répond aux demandes de code PIN des envois sur sa radio
        /// </summary>
        public int Open()
        {
            this.Active = true;
            if (!ouverts.Contains(this)) ouverts.Add(this);
            return wclErrors.WCL_E_SUCCESS;
        }

        public int Close()
        {
            this.Active = false;
            ouverts.Remove(this);
            return wclErrors.WCL_E_SUCCESS;
        }

        /// <summary>
        /// Authentificateurs ouverts dans le processus ; l'envoi sécurisé interroge ceux de sa radio
        /// </summary>
        internal static readonly List<wclAuthenticator> ouverts = new List<wclAuthenticator>();

        internal void demanderPIN()
        {
            if (this.OnPINRequest != null) this.OnPINRequest(this, new wclPINRequestEventArgs());
        }
    }

    #endregion

    #region Envoi de proximité : arguments et délégués

    public class wclDevicesFoundEventArgs : EventArgs
    {
        public wclDevicesFoundEventArgs(wclBluetoothDevices devices) { this.Devices = devices; }
        public wclBluetoothDevices Devices { get; private set; }
    }

    public class wclAcceptDeviceEventArgs : EventArgs
    {
        public wclAcceptDeviceEventArgs(wclBluetoothDevice device) { this.Device = device; this.Accept = true; }
        public wclBluetoothDevice Device { get; private set; }
        public bool Accept { get; set; }
    }

    public class wclGetFilesEventArgs : EventArgs
    {
        public wclGetFilesEventArgs(wclBluetoothDevice device) { this.Device = device; this.Files = new List<string>(); }
        public wclBluetoothDevice Device { get; private set; }
        public List<string> Files { get; private set; }
    }

    public class wclSendStartedEventArgs : EventArgs
    {
        public wclSendStartedEventArgs(wclBluetoothDevice device) { this.Device = device; }
        public wclBluetoothDevice Device { get; private set; }
    }

    public class wclFileSendStartedEventArgs : EventArgs
    {
        public wclFileSendStartedEventArgs(wclBluetoothDevice device, string fileName) { this.Device = device; this.FileName = fileName; }
        public wclBluetoothDevice Device { get; private set; }
        public string FileName { get; private set; }
    }

    public class wclFileSendCompleteEventArgs : EventArgs
    {
        public wclFileSendCompleteEventArgs(wclBluetoothDevice device, string fileName, int error) { this.Device = device; this.FileName = fileName; this.Error = error; }
        public wclBluetoothDevice Device { get; private set; }
        public string FileName { get; private set; }
        public int Error { get; private set; }
    }

    public class wclSendCompleteEventArgs : EventArgs
    {
        public wclSendCompleteEventArgs(wclBluetoothDevice device, int error) { this.Device = device; this.Error = error; }
        public wclBluetoothDevice Device { get; private set; }
        public int Error { get; private set; }
    }

    public delegate void wclDevicesFoundEventHandler(object sender, wclDevicesFoundEventArgs e);
    public delegate void wclAcceptDeviceEventHandler(object sender, wclAcceptDeviceEventArgs e);
    public delegate void wclGetFilesEventHandler(object sender, wclGetFilesEventArgs e);
    public delegate void wclSendStartedEventHandler(object sender, wclSendStartedEventArgs e);
    public delegate void wclFileSendStartedEventHandler(object sender, wclFileSendStartedEventArgs e);
    public delegate void wclFileSendCompleteEventHandler(object sender, wclFileSendCompleteEventArgs e);
    public delegate void wclSendCompleteEventHandler(object sender, wclSendCompleteEventArgs e);

    #endregion

    #region Envoi de proximité

    /// <summary>
    /// Cherche les téléphones et leur envoie des fichiers : un cycle dès le démarrage puis un toutes
    /// les SleepInterval secondes, sur un minuteur Windows Forms (les événements arrivent sur le fil
    /// de l'interface, par la boucle de messages)
    /// </summary>
    public class wclProximitySender
    {
        #region Variables

        private readonly Timer minuteur = new Timer();
        // OnStarted est levé au premier tour du minuteur
        private bool demarrageAnnonce;

        #endregion

        #region Constructeur

        public wclProximitySender()
        {
            this.minuteur.Tick += new EventHandler(this.minuteur_Tick);
        }

        #endregion

        #region Propriétés

        public bool Active { get; private set; }
        public wclBluetoothRadio DiscoveryRadio { get; set; }
        public wclBluetoothRadio SendRadio { get; set; }
        public byte MaxConnections { get; set; }
        public byte SendDelay { get; set; }
        /// <summary>
        /// Secondes entre deux cycles de recherche
        /// </summary>
        public byte SleepInterval { get; set; }
        public byte Timeout { get; set; }
        public byte DiscoverTimeout { get; set; }
        /// <summary>
        /// Envoi sécurisé : chaque envoi demande d'abord le code PIN aux authentificateurs de la radio
        /// </summary>
        public bool Secure { get; set; }

        #endregion

        #region Evénements

        public event EventHandler OnStarted;
        public event EventHandler OnStopped;
        public event EventHandler OnDiscoveryStarted;
        public event EventHandler OnDiscoveryComplete;
        public event wclDevicesFoundEventHandler OnDevicesFound;
        public event wclAcceptDeviceEventHandler OnAcceptDevice;
        public event wclGetFilesEventHandler OnGetFiles;
        public event wclSendStartedEventHandler OnSendStarted;
        public event wclFileSendStartedEventHandler OnFileSendStarted;
        public event wclFileSendCompleteEventHandler OnFileSendComplete;
        public event wclSendCompleteEventHandler OnSendComplete;

        #endregion

        #region Methodes

        /// <summary>
        /// Démarre l'envoi et rend la main : OnStarted et le premier cycle arrivent dès que la boucle
        /// de messages tourne, puis un cycle toutes les SleepInterval secondes. Déjà actif, rien ne change.
        /// </summary>
        public int Start()
        {
            if (this.Active) return wclErrors.WCL_E_SUCCESS;
            if (this.DiscoveryRadio == null || this.SendRadio == null || !wclBluetoothRadio.existe())
            {
                return wclErrors.ERREUR_PAS_DE_RADIO;
            }

            this.Active = true;
            this.demarrageAnnonce = false;
            this.minuteur.Interval = 1;
            this.minuteur.Start();
            return wclErrors.WCL_E_SUCCESS;
        }

        public int Stop()
        {
            this.minuteur.Stop();
            this.Active = false;
            if (this.OnStopped != null) this.OnStopped(this, EventArgs.Empty);
            return wclErrors.WCL_E_SUCCESS;
        }

        /// <summary>
        /// Un cycle : recherche, téléphones trouvés, puis pour chacun acceptation et envoi de ses fichiers
        /// </summary>
        private void cycle()
        {
            if (this.OnDiscoveryStarted != null) this.OnDiscoveryStarted(this, EventArgs.Empty);

            wclBluetoothDevices telephones = wclBluetoothDevices.lireTelephones();
            if (this.OnDevicesFound != null) this.OnDevicesFound(this, new wclDevicesFoundEventArgs(telephones));

            for (uint i = 0; i < telephones.Count; i++)
            {
                this.envoyer(telephones[i]);
            }

            if (this.OnDiscoveryComplete != null) this.OnDiscoveryComplete(this, EventArgs.Empty);
        }

        private void envoyer(wclBluetoothDevice telephone)
        {
            wclAcceptDeviceEventArgs acceptation = new wclAcceptDeviceEventArgs(telephone);
            if (this.OnAcceptDevice != null) this.OnAcceptDevice(this, acceptation);
            if (!acceptation.Accept) return;

            if (this.Secure)
            {
                foreach (wclAuthenticator authentificateur in wclAuthenticator.ouverts.ToArray())
                {
                    if (authentificateur.Radio == this.SendRadio) authentificateur.demanderPIN();
                }
            }

            if (this.OnSendStarted != null) this.OnSendStarted(this, new wclSendStartedEventArgs(telephone));

            wclGetFilesEventArgs fichiers = new wclGetFilesEventArgs(telephone);
            if (this.OnGetFiles != null) this.OnGetFiles(this, fichiers);

            // l'envoi réussit quand le fichier existe et que le téléphone ne refuse pas
            int erreurEnvoi = wclErrors.WCL_E_SUCCESS;
            foreach (string fichier in fichiers.Files)
            {
                if (this.OnFileSendStarted != null) this.OnFileSendStarted(this, new wclFileSendStartedEventArgs(telephone, fichier));

                int erreur = wclErrors.WCL_E_SUCCESS;
                if (!File.Exists(fichier)) erreur = wclErrors.ERREUR_FICHIER_ABSENT;
                else if (telephone.Refuse) erreur = wclErrors.ERREUR_ENVOI_REFUSE;
                if (erreur != wclErrors.WCL_E_SUCCESS) erreurEnvoi = erreur;

                if (this.OnFileSendComplete != null) this.OnFileSendComplete(this, new wclFileSendCompleteEventArgs(telephone, fichier, erreur));
            }

            if (this.OnSendComplete != null) this.OnSendComplete(this, new wclSendCompleteEventArgs(telephone, erreurEnvoi));
        }

        /// <summary>
        /// Le prochain cycle dans SleepInterval secondes (au moins une : un minuteur ne prend pas 0)
        /// </summary>
        private void relancerMinuteur()
        {
            if (!this.Active) return;
            this.minuteur.Interval = Math.Max(1, (int)this.SleepInterval) * 1000;
            this.minuteur.Start();
        }

        #endregion

        #region Events

        private void minuteur_Tick(object sender, EventArgs e)
        {
            // arrêté pendant le cycle : un cycle ne se superpose pas au suivant
            this.minuteur.Stop();
            if (!this.demarrageAnnonce)
            {
                this.demarrageAnnonce = true;
                if (this.OnStarted != null) this.OnStarted(this, EventArgs.Empty);
            }
            this.cycle();
            this.relancerMinuteur();
        }

        #endregion
    }

    #endregion
}
