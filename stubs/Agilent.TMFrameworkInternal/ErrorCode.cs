// Stand-in for the instrument host's ErrorCode (Agilent.TMFrameworkInternal): error numbers posted through IMessageService.
using System;

namespace Agilent.TMFrameworkInternal
{
	public enum ErrorCode
	{
		Err_EXTERNAL_EXECUTION_ERROR = -200,
	}
}
