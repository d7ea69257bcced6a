using System;
using System.Windows.Forms;
using System.Text;

namespace Agilent.SA.Application.Controls
{
	public struct FPKeystroke
	{
		private int	 seqNum;		// sequence number
		private Keys keyValue;		// key value
		private string keyName;		// key name

		public FPKeystroke( int seq, System.Windows.Forms.Keys val, string name )
		{
			seqNum = seq;
			keyValue = val;
			keyName = name;
		}

		/// <summary>
		/// Produces one line such as "0012 065 A" for Keys.A. Widths are minimums: values above
		/// 9999 or 999 widen the field, and negative numbers gain a leading minus sign.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			// add sequence number, zero padded, four characters wide
			sb.Append( seqNum.ToString("D4" ) );
			sb.Append( " " );

			// add key as decimal, zero padded, three characters wide
			sb.Append( Convert.ToInt32(keyValue).ToString("D3") );
			sb.Append( " " );

			// add key name
			sb.Append( keyName );

			return sb.ToString();
		}
	}
}
