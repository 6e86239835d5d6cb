using System.Data;
using Npgsql;

namespace H0710FMT
{
	/// <summary>
	/// The program's database connection and this print's sequence number (1 to 999).
	/// </summary>
	public class clsCommDB
	{
        public NpgsqlConnection mcnnDB;
        public int mintPrintSEQ_999;

        public void subDB_Open(string strConnect)
        {
            mcnnDB = new NpgsqlConnection(strConnect);
            mcnnDB.Open();
        }

        /// <summary>
        /// Runs a query whose values are given as the parameters $1, $2, ... in order.
        /// </summary>
        public DataTable fncTable_Get(string strSQL, params object[] objValues)
        {
            DataTable dtb = new DataTable();
            using (NpgsqlCommand cmd = new NpgsqlCommand(strSQL, mcnnDB))
            {
                foreach (object objValue in objValues)
                {
                    cmd.Parameters.Add(new NpgsqlParameter { Value = objValue });
                }
                using (NpgsqlDataReader rdr = cmd.ExecuteReader())
                {
                    dtb.Load(rdr);
                }
            }
            return dtb;
        }

        /// <summary>
        /// The first value of a query's first row.
        /// </summary>
        public object fncValue_Get(string strSQL, params object[] objValues)
        {
            return fncTable_Get(strSQL, objValues).Rows[0][0];
        }
	}
}
