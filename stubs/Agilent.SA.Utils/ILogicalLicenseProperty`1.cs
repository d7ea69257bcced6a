// Stand-in for the instrument host's ILogicalLicenseProperty<T> (Agilent.SA.Utils): a value a licence carries (e.g. the licensed maximum frequency).
using System;

namespace Agilent.SA.Utils
{
	public partial interface ILogicalLicenseProperty<T>
	{
		T Value { get; }
	}
}
