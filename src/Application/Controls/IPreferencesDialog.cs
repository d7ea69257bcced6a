using System;

namespace Agilent.SA.Application.Controls
{
	public partial interface IPreferencesDialog
	{
	}
}
