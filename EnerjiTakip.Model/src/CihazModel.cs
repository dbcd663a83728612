/*
 * Holds an ID, a CihazTuruID and a Model string behind unchecked get/set properties; nothing here
 * ties CihazTuruID to any CihazTuruModel.ID.
 */
namespace EnerjiTakip.Model
{
    public class CihazModel
    {
        private int id;
        private int cihazTuruID;
        private string model;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int CihazTuruID
        {
            get { return cihazTuruID; }
            set { cihazTuruID = value; }
        }

        public string Model
        {
            get { return model; }
            set { model = value; }
        }
    }
}
