// Stand-in for the instrument host's TrigOutMode (Agilent.SA.Types): the trigger output modes; None/Off and the source marker states have several names.
using System;

namespace Agilent.SA.Types
{
	public enum TrigOutMode
	{
		None,
		Sweeping,
		Measuring,
		MainTrigger,
		GateTrigger,
		Gate,
		SourcePointTrigger,
		SourcePatternTrigger,
		OddEvenTracePoint,
		SquaredUpVideo,
		Programmable,
		SourceSweep,
		SourceSettled,
		SourceMarkerOne,
		SourceMarkerTwo,
		SourceMarkerThree,
		SourceMarkerFour,
		ReceiverMainChannelHandshakeTrigger,
		ReceiverMainChannelRun,
		ReceiverMainChannelIdle,
		ReceiverOtherChannelHandshakeTrigger,
		ReceiverOtherChannelRun,
		ReceiverOtherChannelIdle,
		Off = None,
		SourceMarker1 = SourceMarkerOne,
		SourceMarker2 = SourceMarkerTwo,
		SourceMarker3 = SourceMarkerThree,
		SourceMarker4 = SourceMarkerFour,
		Marker1State = SourceMarkerOne,
		Marker2State = SourceMarkerTwo,
		Marker3State = SourceMarkerThree,
		Marker4State = SourceMarkerFour,
	}
}
