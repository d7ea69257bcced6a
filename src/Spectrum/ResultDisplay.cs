using System;

namespace Agilent.SA.Spectrum
{
	public partial class ResultDisplay
	{
	}
}
