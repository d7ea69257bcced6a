// Stand-in for the instrument host's ISAResourceManager (Agilent.SA.InstInterfaces): one of the host's resource tables (texts and images by key).
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial interface ISAResourceManager
	{
		string GetMessage(string key);
		object GetObject(string key);
	}
}
