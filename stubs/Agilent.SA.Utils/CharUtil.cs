// Stand-in for the instrument host's CharUtil (Agilent.SA.Utils): makes result text plain ASCII for SCPI replies.
using System;
using System.Text;

namespace Agilent.SA.Utils
{
	public static partial class CharUtil
	{
		/// <summary>Replaces every character beyond ASCII (e.g. the micro or delta sign) by its Unicode number, "&amp;#956;".</summary>
		public static string ConvertCharToUnicodeNumber(string text)
		{
			if (text == null)
				return null;
			StringBuilder sb = new StringBuilder(text.Length);
			foreach (char c in text)
			{
				if (c > 127)
					sb.Append("&#").Append((int)c).Append(';');
				else
					sb.Append(c);
			}
			return sb.ToString();
		}
	}
}
