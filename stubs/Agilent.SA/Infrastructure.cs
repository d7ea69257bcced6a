// Stand-in for the instrument host's Infrastructure (Agilent.SA): only its Messages class is named, by a using alias no code uses.
using System;

namespace Agilent.SA
{
	public partial class Infrastructure
	{
		public static class Messages
		{
		}
	}
}
