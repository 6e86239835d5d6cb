using System;

namespace H0710FMT
{
	/// <summary>
	/// Progress display: mcntFPintPbar[0] is the maximum, [1] the current count.
	/// </summary>
	public class cntFP
	{
        public int[] mcntFPintPbar = new int[2];

        public void cntsubFP_Disp(int intStep)
        {
            Console.Error.WriteLine("step " + intStep + ": " + mcntFPintPbar[1] + "/" + mcntFPintPbar[0]);
        }
	}
}
