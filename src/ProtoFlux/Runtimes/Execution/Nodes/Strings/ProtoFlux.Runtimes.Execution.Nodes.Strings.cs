/*
 * Declares engine-side wrapper components for string runtime nodes, each pairing a set of
 * synchronized reference fields with one instance of a matching ProtoFlux runtime node type.
 * InitializeSyncMembers creates the reference fields. Instantiate then creates the runtime node
 * once, or AssociateInstanceInternal binds an existing one, and ClearInstance drops it so the
 * cycle can start again. Inputs are looked up by index: GetInputInternal lets the base class
 * answer lower indices first and then maps what is left onto this class's own fields, while
 * GetSyncMember lists inherited members at 0 to 2 and the class's own fields after them. The two
 * comparison classes add no fields and expose A, B and ComparisonType taken from
 * StringComparer<bool>.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings
{
	/// <summary>
	/// Wraps the runtime EscapeString node; its result type is string, through ObjectFunctionNode,
	/// and it takes a single string input.
	/// </summary>
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Strings")]
	public class EscapeString : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
	{
		/// <summary>
		/// The only input: a reference to another node's string output. It stays null until
		/// InitializeSyncMembers assigns it.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<string>> String;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.EscapeString);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.EscapeString TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// One-shot creation: a second call without ClearInstance in between throws, so a component
		/// never owns two runtime nodes at once.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Strings.EscapeString escapeString = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.EscapeString();
			TypedNodeInstance = escapeString;
			// Because of the `as` cast, a caller asking for an N that the runtime type does not
			// convert to gets null back, yet TypedNodeInstance is already set, so the guard above
			// still blocks a retry.
			return escapeString as N;
		}

		/// <summary>
		/// Binds an existing runtime node instead of creating one. Unlike Instantiate it does not
		/// check for an earlier instance and simply overwrites it; a node of any other type throws
		/// and leaves the current instance in place.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.EscapeString escapeString)
			{
				TypedNodeInstance = escapeString;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.EscapeString));
		}

		/// <summary>
		/// Dropping the reference is what allows Instantiate to succeed again afterwards.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Adds this class's one input to whatever count the base class reports.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 1;

		/// <summary>
		/// The base gets the first chance at the index; only when it returns null is the index read
		/// as local to this class, where 0 means String.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			if (index == 0)
			{
				return String;
			}
			// Past this class's single input, the index is reduced by one before null is returned.
			// For example, a local index of 2 leaves as 1, so a caller further down the chain sees
			// it counted from the end of these inputs.
			index--;
			return null;
		}

		public override string NodeName => "Escape String";

		public EscapeString()
		{
		}

		/// <summary>
		/// The base members are set up first; String is created afterwards, so reading the field
		/// before this runs gives null.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			String = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<string>>();
		}

		/// <summary>
		/// Slots 0 to 2 hold inherited members and slot 3 holds String. Any other index, negative
		/// ones included, throws ArgumentOutOfRangeException, which makes 4 the exact member count.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return String;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Static factory returning a fresh, uninstantiated component; it has the same effect as
		/// the public constructor.
		/// </summary>
		public static EscapeString __New()
		{
			return new EscapeString();
		}
	}
}
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings
{
	/// <summary>
	/// Wraps the runtime FormatAsTime node. It takes three inputs: a float time, an int
	/// decimal-place count and a format provider.
	/// </summary>
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Strings/Formatting")]
	public class FormatAsTime : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
	{
		/// <summary>
		/// Takes a float value output, while the provider input below takes an object output,
		/// matching the value/object split used for every input type in this document.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Time;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<int>> DecimalPlaces;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<IFormatProvider>> FormatProvider;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatAsTime);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatAsTime TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatAsTime formatAsTime = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatAsTime();
			TypedNodeInstance = formatAsTime;
			return formatAsTime as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatAsTime formatAsTime)
			{
				TypedNodeInstance = formatAsTime;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatAsTime));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Three own inputs, in the order Time, DecimalPlaces, FormatProvider used by
		/// GetInputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 3;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// Local indices 0 to 2 map to the three fields. For example, a local index of 5 hits
			// the default branch, leaves as 2 and returns null.
			switch (index)
			{
			case 0:
				return Time;
			case 1:
				return DecimalPlaces;
			case 2:
				return FormatProvider;
			default:
				index -= 3;
				return null;
			}
		}

		public FormatAsTime()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Time = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
			DecimalPlaces = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<int>>();
			FormatProvider = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<IFormatProvider>>();
		}

		/// <summary>
		/// Inherited members fill 0 to 2 and the own fields fill 3 to 5, in the same relative order
		/// as the input indices; 6 and above throw.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Time;
			case 4:
				return DecimalPlaces;
			case 5:
				return FormatProvider;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static FormatAsTime __New()
		{
			return new FormatAsTime();
		}
	}
	/// <summary>
	/// Wraps the runtime FormatDateTimeAsDate node. Its two inputs are a DateTime value and a
	/// format provider.
	/// </summary>
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Strings/Formatting")]
	public class FormatDateTimeAsDate : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<DateTime>> Date;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<IFormatProvider>> FormatProvider;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatDateTimeAsDate);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatDateTimeAsDate TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatDateTimeAsDate formatDateTimeAsDate = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatDateTimeAsDate();
			TypedNodeInstance = formatDateTimeAsDate;
			return formatDateTimeAsDate as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatDateTimeAsDate formatDateTimeAsDate)
			{
				TypedNodeInstance = formatDateTimeAsDate;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatDateTimeAsDate));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Two own inputs, Date and FormatProvider, added after the base count.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// Local 0 is Date and 1 is FormatProvider; anything else is shifted down by 2 before
			// null is returned.
			switch (index)
			{
			case 0:
				return Date;
			case 1:
				return FormatProvider;
			default:
				index -= 2;
				return null;
			}
		}

		public FormatDateTimeAsDate()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Date = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<DateTime>>();
			FormatProvider = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<IFormatProvider>>();
		}

		/// <summary>
		/// Slots 3 and 4 are Date and FormatProvider, so 5 members in all; higher indices throw.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Date;
			case 4:
				return FormatProvider;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static FormatDateTimeAsDate __New()
		{
			return new FormatDateTimeAsDate();
		}
	}
	/// <summary>
	/// Wraps the runtime FormatDateTimeAsTime node. It takes a DateTime, three bool switches and a
	/// format provider, five inputs in total.
	/// </summary>
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Strings/Formatting")]
	public class FormatDateTimeAsTime : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<DateTime>> Date;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> Use24HourClock;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> ShowSeconds;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> ShowMilliseconds;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<IFormatProvider>> FormatProvider;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatDateTimeAsTime);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatDateTimeAsTime TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatDateTimeAsTime formatDateTimeAsTime = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatDateTimeAsTime();
			TypedNodeInstance = formatDateTimeAsTime;
			return formatDateTimeAsTime as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatDateTimeAsTime formatDateTimeAsTime)
			{
				TypedNodeInstance = formatDateTimeAsTime;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatDateTimeAsTime));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Five own inputs. This count must match the cases in GetInputInternal below, or index
		/// lookups would shift.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 5;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// For example, a local index of 3 returns ShowMilliseconds, and a local index of 6
			// falls to the default branch, leaving as 1 with null returned.
			switch (index)
			{
			case 0:
				return Date;
			case 1:
				return Use24HourClock;
			case 2:
				return ShowSeconds;
			case 3:
				return ShowMilliseconds;
			case 4:
				return FormatProvider;
			default:
				index -= 5;
				return null;
			}
		}

		public FormatDateTimeAsTime()
		{
		}

		/// <summary>
		/// All five references are created after the base members, in declaration order.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Date = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<DateTime>>();
			Use24HourClock = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>>();
			ShowSeconds = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>>();
			ShowMilliseconds = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>>();
			FormatProvider = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<IFormatProvider>>();
		}

		/// <summary>
		/// Own fields occupy 3 to 7 in declaration order, giving 8 members; 8 and above throw.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Date;
			case 4:
				return Use24HourClock;
			case 5:
				return ShowSeconds;
			case 6:
				return ShowMilliseconds;
			case 7:
				return FormatProvider;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static FormatDateTimeAsTime __New()
		{
			return new FormatDateTimeAsTime();
		}
	}
	/// <summary>
	/// Wraps the runtime FormatString node, shown under the name "Format". Besides two single
	/// inputs it has a list input, so the number of parameter connections can vary.
	/// </summary>
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Strings/Formatting")]
	public class FormatString : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<string>> Format;

		/// <summary>
		/// A list of references to object outputs. It is reached through GetInputListInternal, not
		/// GetInputInternal, so it does not count toward NodeInputCount.
		/// </summary>
		public SyncRefList<global::FrooxEngine.ProtoFlux.INodeObjectOutput<object>> Parameters;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<IFormatProvider>> FormatProvider;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatString);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatString TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatString formatString = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatString();
			TypedNodeInstance = formatString;
			return formatString as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatString formatString)
			{
				TypedNodeInstance = formatString;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatString));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Counts only Format and FormatProvider; Parameters is counted separately in
		/// NodeInputListCount.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 2;

		/// <summary>
		/// Adds this class's single input list to the lists reported by the base class.
		/// </summary>
		public override int NodeInputListCount => base.NodeInputListCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// Input indices skip the list, so FormatProvider is local input 1 here, even though it
			// is sync member 5 in GetSyncMember below.
			switch (index)
			{
			case 0:
				return Format;
			case 1:
				return FormatProvider;
			default:
				index -= 2;
				return null;
			}
		}

		/// <summary>
		/// Follows the same chaining as GetInputInternal, but over lists: after the base declines,
		/// local list 0 is Parameters and any other index is reduced by one before null is
		/// returned.
		/// </summary>
		protected override ISyncList GetInputListInternal(ref int index)
		{
			ISyncList inputListInternal = base.GetInputListInternal(ref index);
			if (inputListInternal != null)
			{
				return inputListInternal;
			}
			if (index == 0)
			{
				return Parameters;
			}
			index--;
			return null;
		}

		public override string NodeName => "Format";

		public FormatString()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Format = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<string>>();
			Parameters = new SyncRefList<global::FrooxEngine.ProtoFlux.INodeObjectOutput<object>>();
			FormatProvider = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<IFormatProvider>>();
		}

		/// <summary>
		/// Sync members keep declaration order, so Parameters sits between Format (3) and
		/// FormatProvider (5). This ordering differs from the input index order and must not be
		/// used to derive it.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Format;
			case 4:
				return Parameters;
			case 5:
				return FormatProvider;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static FormatString __New()
		{
			return new FormatString();
		}
	}
	/// <summary>
	/// Wraps the runtime FormatTimespan node. Its four inputs are a TimeSpan value, two bool
	/// switches and a format provider.
	/// </summary>
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Strings/Formatting")]
	public class FormatTimespan : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<TimeSpan>> TimeSpan;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> ShowSeconds;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> ShowMilliseconds;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<IFormatProvider>> FormatProvider;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatTimespan);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatTimespan TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatTimespan formatTimespan = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatTimespan();
			TypedNodeInstance = formatTimespan;
			return formatTimespan as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatTimespan formatTimespan)
			{
				TypedNodeInstance = formatTimespan;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.FormatTimespan));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Four own inputs, matching the four cases in GetInputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 4;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// Local 0 to 3 map to TimeSpan, ShowSeconds, ShowMilliseconds and FormatProvider. For
			// example, local 4 leaves as 0 with null, meaning the first input past this class.
			switch (index)
			{
			case 0:
				return TimeSpan;
			case 1:
				return ShowSeconds;
			case 2:
				return ShowMilliseconds;
			case 3:
				return FormatProvider;
			default:
				index -= 4;
				return null;
			}
		}

		public FormatTimespan()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			TimeSpan = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<TimeSpan>>();
			ShowSeconds = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>>();
			ShowMilliseconds = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>>();
			FormatProvider = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<IFormatProvider>>();
		}

		/// <summary>
		/// Own fields occupy 3 to 6, for 7 members; 7 and above throw.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return TimeSpan;
			case 4:
				return ShowSeconds;
			case 5:
				return ShowMilliseconds;
			case 6:
				return FormatProvider;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static FormatTimespan __New()
		{
			return new FormatTimespan();
		}
	}
}
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings
{
	/// <summary>
	/// Wraps the runtime GreaterOrEqual_String node. It declares no fields of its own, so it keeps
	/// the base input count and lookup unchanged.
	/// </summary>
	[Grouping("Core.Operators.GreaterOrEqual")]
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Strings")]
	public class GreaterOrEqual_String : StringComparer<bool>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.GreaterOrEqual_String);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.GreaterOrEqual_String TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Strings.GreaterOrEqual_String greaterOrEqual_String = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.GreaterOrEqual_String();
			TypedNodeInstance = greaterOrEqual_String;
			return greaterOrEqual_String as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.GreaterOrEqual_String greaterOrEqual_String)
			{
				TypedNodeInstance = greaterOrEqual_String;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.GreaterOrEqual_String));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// The node's display name is the single symbol "≥".
		/// </summary>
		public override string NodeName => "≥";

		public GreaterOrEqual_String()
		{
		}

		/// <summary>
		/// Has nothing to create beyond the base members, because the class adds no sync fields.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		/// <summary>
		/// Slots 3 to 5 return A, B and ComparisonType, which are inherited from
		/// StringComparer&lt;bool&gt; rather than declared here; 6 and above throw.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			case 5:
				return ComparisonType;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static GreaterOrEqual_String __New()
		{
			return new GreaterOrEqual_String();
		}
	}
	/// <summary>
	/// Wraps the runtime GreaterThan_String node. It is built the same way as GreaterOrEqual_String
	/// and differs only in its runtime type, grouping and display name.
	/// </summary>
	[Grouping("Core.Operators.GreaterThan")]
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Strings")]
	public class GreaterThan_String : StringComparer<bool>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.GreaterThan_String);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.GreaterThan_String TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Strings.GreaterThan_String greaterThan_String = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.GreaterThan_String();
			TypedNodeInstance = greaterThan_String;
			return greaterThan_String as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.GreaterThan_String greaterThan_String)
			{
				TypedNodeInstance = greaterThan_String;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.GreaterThan_String));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// The node's display name is the single symbol "&gt;".
		/// </summary>
		public override string NodeName => ">";

		public GreaterThan_String()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		/// <summary>
		/// Uses the same six-slot layout as the other comparison class, with the inherited
		/// comparison members in slots 3 to 5.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			case 5:
				return ComparisonType;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Returns a new component with no runtime node attached; Instantiate or
		/// AssociateInstanceInternal must be called before NodeInstance is non-null.
		/// </summary>
		public static GreaterThan_String __New()
		{
			return new GreaterThan_String();
		}
	}
}
