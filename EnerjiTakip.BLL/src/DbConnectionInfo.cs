/*
 * Supplies an OLE DB connection to the DBEnerjiTakip.accdb Access database through the ACE 12.0
 * provider.
 */
using EnerjiTakip.Data;
using System.Data.OleDb;

namespace EnerjiTakip.BLL
{
    internal class DbConnectionInfo
    {
        /// <summary>
        /// Each read builds a new, unopened connection object, so the caller owns and disposes it.
        /// </summary>
        public OleDbConnection BaglantiAdi
        {
            get
            {
                return new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=DBEnerjiTakip.accdb");
            }
        }
    }
}
