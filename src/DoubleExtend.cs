using System;

namespace CTYKT.LY
{
	public static class DoubleExtend
	{
		/// <summary>
		/// The whole number nearest to the value.
		/// </summary>
		public static int ToInt32(this double value)
		{
			return Convert.ToInt32(value);
		}
	}
}
