using System;

namespace Agilent.SA.Forms
{
	public partial class ListViewEx : System.Windows.Forms.ListView
	{
	}
}
