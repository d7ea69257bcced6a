// Stand-in for the instrument host's view adapter (Agilent.SA.InstInterfaces): lets the application read and set the selected window of its view.
using System;

namespace Agilent.SA.InstInterfaces
{
	public class ViewAdapter
	{
		public Action<int> SelectedWindowSet { get; set; }

		public Func<int> SelectedWindowGet { get; set; }
	}
}
