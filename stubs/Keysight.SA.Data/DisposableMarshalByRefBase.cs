// Stand-in for the instrument host's DisposableMarshalByRefBase (Keysight.SA.Data): a remotable object with the dispose pattern.
using System;

namespace Keysight.SA.Data
{
	public partial class DisposableMarshalByRefBase : MarshalByRefObject, IDisposable
	{
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
		}
	}
}
