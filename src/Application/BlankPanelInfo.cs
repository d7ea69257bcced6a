using System;
using Agilent.Std.ModelFramework;

namespace Agilent.SA.Application
{
	/// <summary>
	/// Placeholder panel. An optional first argument sets the title and name, and an optional
	/// second sets the help context.
	/// </summary>
	public class BlankPanelInfo : SoftPanelInfo
	{
		public BlankPanelInfo(Agilent.SA.InstInterfaces.IDataDictionary dic, object[] constructorArgs)
			:base(dic, constructorArgs)
		{
			if (constructorArgs == null)
					return;

			// Arguments of the wrong type leave the defaults in place. When the first argument
			// casts but the second does not, the title is still applied.
			try
			{
				if (constructorArgs.Length != 0)
				{
					string title = (string)constructorArgs[0];
					this.Title = title;
					this.Name = title;
				}
				
				if (constructorArgs.Length > 1)
				{
					this.HelpContext = (int)constructorArgs[1];
				}
			}
			catch(InvalidCastException)
			{
				// If the constructor args don't match the expected type, we'll just use
				// the defaults instead
			}
		}
	}

}
