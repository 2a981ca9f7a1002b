/*
 * Plain pair of an Id and a Description used to fill selection lists, as TypesCampagnes.getAllType
 * does.
 */
using System;

namespace DalBalBluetoothAppl.Objet {
    public class objCombobox {

        public objCombobox() { }

        public objCombobox(String strId, String strDescription) {
            this.Id = strId;
            this.Description = strDescription;
        }

        public String Id { get; set; }
        public String Description { get; set; }

    }
}
