// Stand-in for the instrument host's IParameter<T> (Agilent.SA.Application): the application-side name of a typed parameter.
using System;

namespace Agilent.SA.Application
{
	public partial interface IParameter<T> : Keysight.SA.Data.IParameter<T>
	{
	}
}
