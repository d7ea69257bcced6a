// Stand-in for the instrument host's ProductFamilyEnum (Keysight.SA.InstConfInterfaces): the analyzer product families the UI tells apart.
using System;

namespace Keysight.SA.InstConfInterfaces
{
	public enum ProductFamilyEnum
	{
		X_Series,
		X,
		CXA,
		CXARevK,
		NZVICXARevA,
		EXA,
		MXA,
		Mxa9020L,
		PXA,
		Pxi,
		OX,
		Xfa,
	}
}
