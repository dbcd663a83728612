/*
 * Plain data record with no behavior: three integer fields, a DateTime and five nullable float
 * readings, holding values only and checking nothing.
 */
using System;

namespace EnerjiTakip.Model
{
    public class EnerjiLogModel
    {
        public int ID { get; set; }
        public int CihazID { get; set; }
        public int ModbusID { get; set; }
        public DateTime Tarih { get; set; }
        /// <summary>
        /// Each reading is float?, so null marks an absent value distinct from 0.
        /// </summary>
        public float? Import { get; set; }
        public float? Export { get; set; }
        public float? KVArLH { get; set; }
        public float? KVArCH { get; set; }
        public float? GorunurEnerji { get; set; }
    }
}
