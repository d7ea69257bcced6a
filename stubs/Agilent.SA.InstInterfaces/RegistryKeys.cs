// Stand-in for the instrument host's RegistryKeys (Agilent.SA.InstInterfaces); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.InstInterfaces
{
	public static partial class RegistryKeys
	{
	}
}
