/*
 * Pairs an integer ID with a CihazTuru string through plain get/set properties that accept any
 * value, including null.
 */
namespace EnerjiTakip.Model
{
    public class CihazTuruModel
    {
        private int id;
        private string cihazTuru;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public string CihazTuru
        {
            get { return cihazTuru; }
            set { cihazTuru = value; }
        }
    }
}
