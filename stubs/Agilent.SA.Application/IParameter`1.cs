// Stand-in for the instrument host's IParameter<T> (Agilent.SA.Application); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Application
{
	public partial interface IParameter<T>
	{
	}
}
