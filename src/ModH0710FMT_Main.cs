/*
 * Produces one run of the H0710FMT report. It reads the settings file named by the first argument
 * into key/value pairs and copies them into the static fields. It then opens the database with the
 * ConnectionString setting and takes the next PRINT_SEQ value. It loads the T_TANA rows of the
 * store range, sorted by store, subtotal key and product, and the T_SYOHN_H table keyed by store
 * and product. Finally it runs RptH0710FMT_Out and saves its document to the path in the second
 * argument. subIni_Read must come first, because the connection string, the store range and the
 * subtotal unit all come from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Frmプリント範囲;
using Microsoft.VisualBasic.CompilerServices;

namespace H0710FMT
{
	/// <summary>
	/// 棚卸差異表 (H0710FMT): reads the settings file, the inventory rows of the store range and the
	/// inventory-time product table, runs RptH0710FMT_Out and writes its document.
	/// </summary>
	public static class ModH0710FMT_Main
	{
        /// <summary>
        /// fncNames_Set fills these fields by reflection from the keys Header1 to Header20, looking
        /// each field up by the name mstrHeaderNm plus a number. Renaming a field makes GetField
        /// return null, and SetValue then throws.
        /// </summary>
        public struct 帳票ヘッダー項目
        {
            public string mstrHeaderNm1, mstrHeaderNm2, mstrHeaderNm3, mstrHeaderNm4, mstrHeaderNm5, mstrHeaderNm6, mstrHeaderNm7, mstrHeaderNm8, mstrHeaderNm9, mstrHeaderNm10;
            public string mstrHeaderNm11, mstrHeaderNm12, mstrHeaderNm13, mstrHeaderNm14, mstrHeaderNm15, mstrHeaderNm16, mstrHeaderNm17, mstrHeaderNm18, mstrHeaderNm19, mstrHeaderNm20;
        }

        public const string gstrPGMID = "H0710FMT";
        public static string gHeaderTitle;
        public static string gstrVER;
        public static int gintIni会社;
        public static int gintIniTotalPage;
        public static int gintIniSenmon;
        public static int gintEOSCD;
        public static int gintIni下代表示;
        public static int gintIniColorNM;
        public static int gintIniSizeNM;
        public static int gintSyohnTenpoLock;
        // Group 1's choice is the subtotal unit (1 shelf, 2 department, 3 maker); gintRbnFlag and
        // gintRbn1_Type both hold it.
        public static int gintRbnFlag;
        public static int gintRbn1_Type;
        public static int gintRbn2_Type;
        public static int gintRbn3_Type;
        public static int gintTenpoFrom;
        public static int gintTenpoTo;
        /// <summary>
        /// Four slots for three groups: subIni_Read fills indexes 1 to 3 and leaves slot 0 at its
        /// default.
        /// </summary>
        public static mFrmプリント範囲.チェックボックス項目[] gudtラジオボックス項目Data = new mFrmプリント範囲.チェックボックス項目[4];
        /// <summary>
        /// Only index 1 is filled.
        /// </summary>
        public static 帳票ヘッダー項目[] gudt帳票ヘッダー項目Data = new 帳票ヘッダー項目[2];
        public static DataTable gdtbMain;
        public static DataTable gdtbSyohn_H;
        public static clsCommDB gobjCommDB;
        public static clsSYOHN.mclsSYOHN gobjSyohn;
        public static cntFP gcntFP;
        private static Dictionary<string, string> mdicIni;

        /// <summary>
        /// H0710FMT settings-file output-file
        /// </summary>
        public static void Main(string[] args)
        {
            // The settings must be read before anything else, because the connection string comes
            // from them; a missing first argument throws IndexOutOfRangeException.
            subIni_Read(args[0]);
            gobjCommDB = new clsCommDB();
            gobjCommDB.subDB_Open(fncIni("ConnectionString"));
            gobjSyohn = new clsSYOHN.mclsSYOHN();
            gcntFP = new cntFP();
            // Takes one new value from the PRINT_SEQ sequence for this run and keeps it on the
            // shared database object.
            gobjCommDB.mintPrintSEQ_999 = Conversions.ToInteger(gobjCommDB.fncValue_Get("SELECT nextval('PRINT_SEQ')"));
            // SUB is the subtotal key of the chosen unit; the order makes the report's store and
            // subtotal groups break where they should.
            gdtbMain = gobjCommDB.fncTable_Get("SELECT TENPO, CASE $3 WHEN 2 THEN BUMON WHEN 3 THEN MAKER ELSE TANA END AS SUB, SYOHN, SYOHN_NM, BUMON, MAKER, ITAK, UKIN, DKIN,"
                + " ZEN_TANA_KOSU, SIIRE_KOSU, IDO_IDO_KOSU, IDO_FUR_KOSU, URI_KOSU, TYO_KOSU, TANA_KOSU, TANA_KOSU * DKIN AS TANA_DKEI, TYO_KOSU * DKIN AS TYO_DKEI"
                + " FROM T_TANA WHERE TENPO BETWEEN $1 AND $2 ORDER BY TENPO, SUB, SYOHN", gintTenpoFrom, gintTenpoTo, gintRbn1_Type);
            // Reads the whole table with no store filter.
            gdtbSyohn_H = gobjCommDB.fncTable_Get("SELECT TENPO, SYOHN, KISETU, HINBAN, COLONO, COLOR, SIZENO, SSIZE FROM T_SYOHN_H");
            // The two-column key lets rows be found by a store and product pair. If the table held
            // a duplicate pair, setting the key would throw.
            gdtbSyohn_H.PrimaryKey = new DataColumn[] { gdtbSyohn_H.Columns["TENPO"], gdtbSyohn_H.Columns["SYOHN"] };
            // The constructor reads gdtbMain.Rows.Count, so gdtbMain must already be loaded.
            RptH0710FMT_Out rpt = new RptH0710FMT_Out();
            rpt.Run();
            // StreamWriter creates the file named by the second argument, or overwrites it if it
            // exists.
            using (StreamWriter writer = new StreamWriter(args[1]))
            {
                rpt.Document.Save(writer);
            }
            gobjCommDB.mcnnDB.Close();
        }

        /// <summary>
        /// Reads the key=value lines of the settings file into the settings.
        /// </summary>
        private static void subIni_Read(string strFile)
        {
            mdicIni = new Dictionary<string, string>();
            foreach (string strLine in File.ReadAllLines(strFile))
            {
                // The line is split at its first '=', so a value may itself contain '='. A line
                // with no '=' (-1) or one starting with '=' (0) is skipped. For example,
                // "TenpoFrom = 10" stores the key "TenpoFrom" with the value "10".
                int intPos = strLine.IndexOf('=');
                if ((intPos > 0))
                {
                    // If a key appears more than once, the later line wins.
                    mdicIni[strLine.Substring(0, intPos).Trim()] = strLine.Substring(intPos + 1).Trim();
                }
            }
            // A missing numeric key reads as "", which Conversions.ToInteger cannot convert, so
            // every key read this way must be present with a number.
            gintIni会社 = Conversions.ToInteger(fncIni("KAISYA"));
            gintIniTotalPage = Conversions.ToInteger(fncIni("TotalPage"));
            gintIniSenmon = Conversions.ToInteger(fncIni("Senmon"));
            gintEOSCD = Conversions.ToInteger(fncIni("EOSCD"));
            gintIni下代表示 = Conversions.ToInteger(fncIni("下代表示"));
            gintIniColorNM = Conversions.ToInteger(fncIni("ColorNM"));
            gintIniSizeNM = Conversions.ToInteger(fncIni("SizeNM"));
            gintSyohnTenpoLock = Conversions.ToInteger(fncIni("SyohnTenpoLock"));
            gHeaderTitle = fncIni("Title");
            gstrVER = fncIni("VER");
            gintRbn1_Type = Conversions.ToInteger(fncIni("Rbn1"));
            // Both fields start from the same Rbn1 value.
            gintRbnFlag = gintRbn1_Type;
            gintRbn2_Type = Conversions.ToInteger(fncIni("Rbn2"));
            gintRbn3_Type = Conversions.ToInteger(fncIni("Rbn3"));
            // Both bounds are inclusive, because the main query uses BETWEEN.
            gintTenpoFrom = Conversions.ToInteger(fncIni("TenpoFrom"));
            gintTenpoTo = Conversions.ToInteger(fncIni("TenpoTo"));
            // The record is boxed into fncNames_Set and unboxed back, so the values set by
            // reflection come back in the returned copy.
            gudt帳票ヘッダー項目Data[1] = (帳票ヘッダー項目)fncNames_Set(new 帳票ヘッダー項目(), "mstrHeaderNm", "Header", 20);
            for (int intGbx = 1; intGbx <= 3; intGbx++)
            {
                // For example, with intGbx = 2 this reads Gbx2Chk1 to Gbx2Chk8 into mstrchkNm1 to
                // mstrchkNm8, then Gbx2Flag and Gbx2Nm below. A missing Gbx2Flag throws, as at the
                // settings above.
                mFrmプリント範囲.チェックボックス項目 udtGbx = (mFrmプリント範囲.チェックボックス項目)fncNames_Set(new mFrmプリント範囲.チェックボックス項目(), "mstrchkNm", "Gbx" + intGbx + "Chk", 8);
                udtGbx.mintFlag = Conversions.ToInteger(fncIni("Gbx" + intGbx + "Flag"));
                udtGbx.mstrGbxNm = fncIni("Gbx" + intGbx + "Nm");
                gudtラジオボックス項目Data[intGbx] = udtGbx;
            }
        }

        private static string fncIni(string strKey)
        {
            // A missing key gives "" rather than throwing.
            return mdicIni.TryGetValue(strKey, out string strValue) ? strValue : "";
        }

        /// <summary>
        /// Sets the numbered fields strField1..intCount of a boxed record from the keys strKey1...
        /// </summary>
        private static object fncNames_Set(object udt, string strField, string strKey, int intCount)
        {
            for (int n = 1; n <= intCount; n++)
            {
                // FieldInfo.SetValue on a boxed struct changes the box itself, which is why the
                // method takes and returns object. Passing a struct directly would change only a
                // copy.
                udt.GetType().GetField(strField + n).SetValue(udt, fncIni(strKey + n));
            }
            return udt;
        }

        // The look-ups below return empty (or 0) when nothing is found.
        public static string FncTenpo_Nm_Get(int intTenpo)
        {
            // Because MAX is an aggregate with no GROUP BY, it returns exactly one row even when
            // no store matches. COALESCE turns the resulting NULL into '', so fncValue_Get always
            // finds a Rows[0].
            return Convert.ToString(gobjCommDB.fncValue_Get("SELECT COALESCE(MAX(TENPO_NM), '') FROM M_TENPO WHERE TENPO = $1", intTenpo));
        }

        public static long FncEOSCD_Get(int intTenpo, long lngSyohn)
        {
            // The company number is the KAISYA setting; the same one-row MAX and COALESCE pattern
            // gives 0 for an unknown product.
            return Convert.ToInt64(gobjCommDB.fncValue_Get("SELECT COALESCE(MAX(EOSCD), 0) FROM M_SYOHN WHERE KAISYA = $1 AND TENPO = $2 AND SYOHN = $3", gintIni会社, intTenpo, lngSyohn));
        }

        /// <summary>
        /// A name from the numbered name table intKbn (8 colours, 6 sizes).
        /// </summary>
        public static string FncSNAME_Get(int intKbn, int intNo)
        {
            // Uses the same single-row aggregate, so an unknown kind or number gives "".
            return Convert.ToString(gobjCommDB.fncValue_Get("SELECT COALESCE(MAX(SNAME), '') FROM M_SNAME WHERE SNAME_KBN = $1 AND SNAME_NO = $2", intKbn, intNo));
        }

        public static string fncBUMON_Nm_Get(int intBumon)
        {
            return Convert.ToString(gobjCommDB.fncValue_Get("SELECT COALESCE(MAX(BUMON_NM), '') FROM M_BUMON WHERE BUMON = $1", intBumon));
        }

        public static string fncMAKER_Nm_Get(int intMaker)
        {
            return Convert.ToString(gobjCommDB.fncValue_Get("SELECT COALESCE(MAX(MAKER_NM), '') FROM M_MAKER WHERE MAKER = $1", intMaker));
        }
	}
}
