/*
 * Holds the fixed set of campaign type codes and exposes them as objCombobox items for a selection
 * list. No database is involved: the codes are string constants and getAllType builds its list
 * from them on every call.
 */
using System;
using System.Collections.Generic;

namespace DalBalBluetoothAppl.Bal {
    public class TypesCampagnes {

        /// <summary>
        /// These strings serve as both Id and Description of the combobox items, so changing one
        /// changes the text shown as well as the selected value.
        /// </summary>
        public const String typeCoupon = "moduleCoupon";
        public const String typeFichier = "moduleFichier";
        public const String typeImage = "moduleImage";
        public const String typeMusic = "moduleMusic";
        public const String typeQRCode = "moduleQRCode";
        public const String typeVcal = "moduleVcal";
        public const String typeVcard = "moduleVcard";
        public const String typeVideo = "moduleVideo";

        /// <summary>
        /// Returns a new list of all eight types on each call, in the order image, video, vcal,
        /// vcard, coupon, fichier, music, QR code rather than declaration order; callers may modify
        /// it without affecting later calls.
        /// </summary>
        public static List<DalBalBluetoothAppl.Objet.objCombobox> getAllType() {
            // Retourne tous les types de campagnes

            List<DalBalBluetoothAppl.Objet.objCombobox> objListeTypesCampagnes = new List<DalBalBluetoothAppl.Objet.objCombobox>();

            try {
                //Ajout des types de campagnes
                objListeTypesCampagnes.Add(new DalBalBluetoothAppl.Objet.objCombobox(TypesCampagnes.typeImage, TypesCampagnes.typeImage));
                objListeTypesCampagnes.Add(new DalBalBluetoothAppl.Objet.objCombobox(TypesCampagnes.typeVideo, TypesCampagnes.typeVideo));
                objListeTypesCampagnes.Add(new DalBalBluetoothAppl.Objet.objCombobox(TypesCampagnes.typeVcal, TypesCampagnes.typeVcal));
                objListeTypesCampagnes.Add(new DalBalBluetoothAppl.Objet.objCombobox(TypesCampagnes.typeVcard, TypesCampagnes.typeVcard));
                objListeTypesCampagnes.Add(new DalBalBluetoothAppl.Objet.objCombobox(TypesCampagnes.typeCoupon, TypesCampagnes.typeCoupon));
                objListeTypesCampagnes.Add(new DalBalBluetoothAppl.Objet.objCombobox(TypesCampagnes.typeFichier, TypesCampagnes.typeFichier));
                objListeTypesCampagnes.Add(new DalBalBluetoothAppl.Objet.objCombobox(TypesCampagnes.typeMusic, TypesCampagnes.typeMusic));
                objListeTypesCampagnes.Add(new DalBalBluetoothAppl.Objet.objCombobox(TypesCampagnes.typeQRCode, TypesCampagnes.typeQRCode));
            }
            catch (Exception ex) {
                Log.ExceptionLoggerWithSmtp.Error("TypesCampagnes.getAllType {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            return objListeTypesCampagnes;
        }
    }
}
