// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate
{
	public partial class Add_DateTime_TimeSpan : global::ProtoFlux.Core.INode { }
	public partial class ConstructDateTime : global::ProtoFlux.Core.INode { }
	public partial class DateTimeDay : global::ProtoFlux.Core.INode { }
	public partial class DateTimeDayOfWeek : global::ProtoFlux.Core.INode { }
	public partial class DateTimeDayOfYear : global::ProtoFlux.Core.INode { }
	public partial class DateTimeHour : global::ProtoFlux.Core.INode { }
	public partial class DateTimeKind : global::ProtoFlux.Core.INode { }
	public partial class DateTimeMillisecond : global::ProtoFlux.Core.INode { }
	public partial class DateTimeMinute : global::ProtoFlux.Core.INode { }
	public partial class DateTimeMonth : global::ProtoFlux.Core.INode { }
	public partial class DateTimeSecond : global::ProtoFlux.Core.INode { }
	public partial class DateTimeTicks : global::ProtoFlux.Core.INode { }
	public partial class DateTimeYear : global::ProtoFlux.Core.INode { }
	public partial class FromUnixMilliseconds : global::ProtoFlux.Core.INode { }
	public partial class FromUnixSeconds : global::ProtoFlux.Core.INode { }
	public partial class IsAprilFools : global::ProtoFlux.Core.INode { }
	public partial class IsBetween_DateTime : global::ProtoFlux.Core.INode { }
	public partial class IsBetween_TimeSpan : global::ProtoFlux.Core.INode { }
	public partial class IsBlackHistoryMonth : global::ProtoFlux.Core.INode { }
	public partial class IsBlackHistoryMonthUK : global::ProtoFlux.Core.INode { }
	public partial class IsHalloween : global::ProtoFlux.Core.INode { }
	public partial class IsPrideMonth : global::ProtoFlux.Core.INode { }
	public partial class SetDateTimeKind : global::ProtoFlux.Core.INode { }
	public partial class Sub_DateTime : global::ProtoFlux.Core.INode { }
	public partial class Sub_DateTime_TimeSpan : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanDays : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanFromDays : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanFromHours : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanFromMilliseconds : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanFromMinutes : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanFromSeconds : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanFromTicks : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanHours : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanMilliseconds : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanMinutes : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanSeconds : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanTicks : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanTotalDays : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanTotalHours : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanTotalMilliseconds : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanTotalMinutes : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanTotalSeconds : global::ProtoFlux.Core.INode { }
	public partial class ToLocalTime : global::ProtoFlux.Core.INode { }
	public partial class ToUniversalTime : global::ProtoFlux.Core.INode { }
	public partial class ToUnixMilliseconds : global::ProtoFlux.Core.INode { }
	public partial class ToUnixSeconds : global::ProtoFlux.Core.INode { }
	public partial class UtcNow : global::ProtoFlux.Core.INode { }
	public partial class DateTimeConverter<T0> : global::ProtoFlux.Core.INode { }
	public partial class DateTimeExtractor<T0> : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanConstructor : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanExtractor<T0> : global::ProtoFlux.Core.INode { }
}
