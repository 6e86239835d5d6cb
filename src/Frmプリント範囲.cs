namespace Frmプリント範囲
{
	/// <summary>
	/// The print-range screen's data: one option group each.
	/// </summary>
	public class mFrmプリント範囲
	{
        public struct チェックボックス項目
        {
            // 1: the group is printed on the report's criteria lines.
            public int mintFlag;
            public string mstrGbxNm;
            public string mstrchkNm1, mstrchkNm2, mstrchkNm3, mstrchkNm4, mstrchkNm5, mstrchkNm6, mstrchkNm7, mstrchkNm8;
        }
	}
}
