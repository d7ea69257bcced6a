using System;

namespace Agilent.SA.Application.Controls
{
	public enum DockingStyle
	{
	}
}
