using Microsoft.VisualBasic;

namespace CTYKT.LY
{
	public static class StringExtend
	{
		/// <summary>
		/// The leading number of the text, as Visual Basic's Val reads it; 0 where there is none.
		/// </summary>
		public static double Val(this string str)
		{
			return Conversion.Val(str);
		}
	}
}
