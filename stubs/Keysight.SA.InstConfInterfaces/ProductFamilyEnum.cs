// Stand-in for the instrument host's ProductFamilyEnum (Keysight.SA.InstConfInterfaces); shell, members written from the callers in src/.
using System;

namespace Keysight.SA.InstConfInterfaces
{
	public enum ProductFamilyEnum
	{
	}
}
