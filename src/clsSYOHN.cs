/*
 * Reads product details into a one-slot buffer. The caller clears mudtSYOHN[0] with
 * sub商品_Clear_All, sets its company, store and code, then calls fnc商品_get. That method looks the
 * product up in M_SYOHN through the program's shared connection and copies the season, item
 * number, colour and size fields into the same slot.
 */
using System;
using System.Data;
using H0710FMT;

namespace clsSYOHN
{
	/// <summary>
	/// Product master access: fnc商品_get reads the product of mudtSYOHN[0]'s company, store and
	/// code into mudtSYOHN[0].
	/// </summary>
	public class mclsSYOHN
	{
        public struct SYOHN
        {
            public int mintKAISYA;
            public int mintTENPO;
            public long mlngCD;
            public int mintKISETU;
            public string mstrHINBAN;
            public int mintCOLONO;
            public string mstrCOLOR;
            public int mintSIZENO;
            public string mstrSSIZE;
        }

        /// <summary>
        /// Only index 0 is ever used.
        /// </summary>
        public SYOHN[] mudtSYOHN = new SYOHN[1];

        public void sub商品_Clear_All()
        {
            mudtSYOHN[0] = new SYOHN();
        }

        /// <summary>
        /// True when the product was found in the product master.
        /// </summary>
        public bool fnc商品_get()
        {
            DataTable dtb = ModH0710FMT_Main.gobjCommDB.fncTable_Get("SELECT KISETU, HINBAN, COLONO, COLOR, SIZENO, SSIZE FROM M_SYOHN WHERE KAISYA = $1 AND TENPO = $2 AND SYOHN = $3",
                mudtSYOHN[0].mintKAISYA, mudtSYOHN[0].mintTENPO, mudtSYOHN[0].mlngCD);
            // When nothing is found, the detail fields keep whatever the slot held, so clearing
            // first stops an earlier product's values from carrying over.
            if ((dtb.Rows.Count == 0))
            {
                return false;
            }
            DataRow row = dtb.Rows[0];
            // Convert.ToInt32 throws on a NULL (DBNull) column, while Convert.ToString turns
            // DBNull into "".
            mudtSYOHN[0].mintKISETU = Convert.ToInt32(row["KISETU"]);
            mudtSYOHN[0].mstrHINBAN = Convert.ToString(row["HINBAN"]);
            mudtSYOHN[0].mintCOLONO = Convert.ToInt32(row["COLONO"]);
            mudtSYOHN[0].mstrCOLOR = Convert.ToString(row["COLOR"]);
            mudtSYOHN[0].mintSIZENO = Convert.ToInt32(row["SIZENO"]);
            mudtSYOHN[0].mstrSSIZE = Convert.ToString(row["SSIZE"]);
            return true;
        }
	}
}
