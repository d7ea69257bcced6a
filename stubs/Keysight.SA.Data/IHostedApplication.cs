// Stand-in for the instrument host's IHostedApplication (Keysight.SA.Data): an application the UI starts itself.
using System;

namespace Keysight.SA.Data
{
	public partial interface IHostedApplication
	{
		/// <summary>File name of the application's help.</summary>
		string HelpFileName { get; }

		void Start();
	}
}
