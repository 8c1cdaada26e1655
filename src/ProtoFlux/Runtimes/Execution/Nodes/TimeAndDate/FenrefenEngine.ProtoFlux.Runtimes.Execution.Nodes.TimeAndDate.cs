/*
 * Engine-side wrapper components for date and time runtime nodes, each tying a runtime node type
 * (NodeType) to SyncRef inputs that link to other nodes' outputs. A wrapper either creates its
 * runtime node once through Instantiate or adopts an existing one through
 * AssociateInstanceInternal, and keeps it in TypedNodeInstance until ClearInstance. Inputs are
 * exposed twice in the same order: GetInputInternal reaches them after the base class's inputs,
 * and GetSyncMember numbers them from 3, after the inherited persistent, updateOrder and
 * EnabledField members. DateTimeConverter<T> and DateTimeExtractor<T> are abstract bases that only
 * add one DateTime input, and the Day, DayOfWeek, DayOfYear and Hour extractors add the instance
 * handling and sync numbering. InitializeSyncMembers has to run before the input fields are read,
 * because it is what creates them.
 */
using FrooxEngine;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate;

/// <summary>
/// Node shown with the name "+" and grouped with the add operators, taking a DateTime input A and a
/// TimeSpan input B.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Operators.Add")]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Time")]
public class Add_DateTime_TimeSpan: ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, DateTime>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.Add_DateTime_TimeSpan);

	/// <summary>
	/// The bound runtime node is null until Instantiate or AssociateInstanceInternal sets it, and
	/// null again after ClearInstance, and NodeInstance returns it through the core interface.
	/// </summary>
	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.Add_DateTime_TimeSpan TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Adds two inputs to the base count, and this must match the two cases handled in
	/// GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "+";

	/// <summary>
	/// A links to a node output that supplies the DateTime, and B links to an output that supplies
	/// the TimeSpan.
	/// </summary>
	public global::FrooxEngine.SyncRef<INodeValueOutput<DateTime>> A;

	public global::FrooxEngine.SyncRef<INodeValueOutput<TimeSpan>> B;

	public override N Instantiate<N>()
	{
		// A wrapper holds only one runtime node, so a second call without ClearInstance in between
		// throws.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.Add_DateTime_TimeSpan();
		TypedNodeInstance = instance;
		// The new node is stored before the cast, and as gives null instead of throwing when N
		// does not fit it.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only this runtime type or a subtype is accepted, and any other node throws
		// ArgumentException naming the expected type while the current binding stays unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.Add_DateTime_TimeSpan typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.Add_DateTime_TimeSpan));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base gets the first chance at the index, and a non-null result means the index
		// belonged to one of the base's inputs.
		var input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		// Here the index counts from this class's first input, so 0 gives A and 1 gives B.
		switch (index)
		{
			case 0:
				return A;
			case 1:
				return B;
			default:
				// Lowering the index by this class's two inputs keeps it relative for whatever
				// looks past them, so 3 becomes 1 and comes back with null.
				index -= 2;
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		// The base runs first so the inherited members exist, and the two SyncRefs must be created
		// here or GetInputInternal and GetSyncMember would return null.
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<DateTime>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<TimeSpan>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are the inherited members, A and B follow at 3 and 4 in input order, and
		// any other index throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => A,
			4 => B,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Node with eight inputs: seven int date and time parts, then a DateTimeKind.
/// </summary>
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Time/DateTime")]
public class ConstructDateTime: ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, DateTime>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.ConstructDateTime);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.ConstructDateTime TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// The eight added inputs must match cases 0 to 7 in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	public global::FrooxEngine.SyncRef<INodeValueOutput<int>> Year;

	public global::FrooxEngine.SyncRef<INodeValueOutput<int>> Month;

	public global::FrooxEngine.SyncRef<INodeValueOutput<int>> Day;

	public global::FrooxEngine.SyncRef<INodeValueOutput<int>> Hour;

	public global::FrooxEngine.SyncRef<INodeValueOutput<int>> Minute;

	public global::FrooxEngine.SyncRef<INodeValueOutput<int>> Second;

	public global::FrooxEngine.SyncRef<INodeValueOutput<int>> Millisecond;

	public global::FrooxEngine.SyncRef<INodeValueOutput<DateTimeKind>> Kind;

	public override N Instantiate<N>()
	{
		// Same one-time rule as the other wrappers, so a second call without ClearInstance throws.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.ConstructDateTime();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.ConstructDateTime typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.ConstructDateTime));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		// For example, an index of 5 reaching this switch returns Second, while 9 takes the
		// default branch, becomes 1 and returns null.
		switch (index)
		{
			case 0:
				return Year;
			case 1:
				return Month;
			case 2:
				return Day;
			case 3:
				return Hour;
			case 4:
				return Minute;
			case 5:
				return Second;
			case 6:
				return Millisecond;
			case 7:
				return Kind;
			default:
				index -= 8;
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Creation order does not matter here, but every input must exist before the index lookups
		// return it.
		Year = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
		Month = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
		Day = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
		Hour = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
		Minute = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
		Second = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
		Millisecond = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
		Kind = new global::FrooxEngine.SyncRef<INodeValueOutput<DateTimeKind>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// The numbering is the input order shifted by 3, so Year is 3 and Kind is 10. Adding an
		// input means updating NodeInputCount, both switches and InitializeSyncMembers together.
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Year,
			4 => Month,
			5 => Day,
			6 => Hour,
			7 => Minute,
			8 => Second,
			9 => Millisecond,
			10 => Kind,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Abstract base that adds one DateTime input to a value node whose output is T, with T limited to
/// unmanaged types. It holds no runtime instance and defines no sync numbering, so subclasses
/// supply both.
/// </summary>
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Time")]
[global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.Constructable)]
public abstract class DateTimeConverter<T>: ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T> where T : unmanaged
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeConverter<T>);

	public override int NodeInputCount => base.NodeInputCount + 1;

	public global::FrooxEngine.SyncRef<INodeValueOutput<DateTime>> DateTime;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		// Only index 0 belongs to this class, and any other value drops by one for the inputs that
		// come after it.
		if (index == 0)
		{
			return DateTime;
		}
		index -= 1;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		// Creates the DateTime input after the base members, so subclasses can list it in
		// GetSyncMember.
		base.InitializeSyncMembers();
		DateTime = new global::FrooxEngine.SyncRef<INodeValueOutput<DateTime>>();
	}
}

/// <summary>
/// Extractor named "Day" with an int output, and its only input is the DateTime inherited from
/// DateTimeExtractor.
/// </summary>
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Time/DateTime")]
public class DateTimeDay: DateTimeExtractor<int>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeDay);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeDay TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override string NodeName => "Day";

	public override N Instantiate<N>()
	{
		// A second call throws until ClearInstance releases the current node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeDay();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeDay typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeDay));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// The inherited DateTime input is member 3, so this list must change along with the inputs
		// in DateTimeExtractor.
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => DateTime,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Extractor named "Day of Week" whose output is a DayOfWeek value rather than an int.
/// </summary>
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Time/DateTime")]
public class DateTimeDayOfWeek: DateTimeExtractor<DayOfWeek>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeDayOfWeek);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeDayOfWeek TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override string NodeName => "Day of Week";

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeDayOfWeek();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeDayOfWeek typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeDayOfWeek));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// The same numbering as the other extractors puts DateTime at 3.
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => DateTime,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Extractor named "Day of Year" with an int output and the inherited DateTime input.
/// </summary>
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Time/DateTime")]
public class DateTimeDayOfYear: DateTimeExtractor<int>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeDayOfYear);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeDayOfYear TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override string NodeName => "Day of Year";

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeDayOfYear();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Any node other than this runtime type throws, and the bound instance is left as it was.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeDayOfYear typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeDayOfYear));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => DateTime,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Abstract base for the extractors, with the same one-input layout as DateTimeConverter&lt;T&gt;.
/// NodeType names the generic runtime type closed over T.
/// </summary>
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Time/DateTime")]
[global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.Constructable)]
public abstract class DateTimeExtractor<T>: ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T> where T : unmanaged
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeExtractor<T>);

	public override int NodeInputCount => base.NodeInputCount + 1;

	public global::FrooxEngine.SyncRef<INodeValueOutput<DateTime>> DateTime;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		// Index 0 maps to DateTime, and other values are lowered by one and return null.
		if (index == 0)
		{
			return DateTime;
		}
		index -= 1;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		// The base runs first, then the single input field is created that every extractor lists
		// at sync index 3.
		base.InitializeSyncMembers();
		DateTime = new global::FrooxEngine.SyncRef<INodeValueOutput<DateTime>>();
	}
}

/// <summary>
/// Extractor named "Hour" with an int output and the inherited DateTime input.
/// </summary>
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Time/DateTime")]
public class DateTimeHour: DateTimeExtractor<int>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeHour);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeHour TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override string NodeName => "Hour";

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeHour();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeHour typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeHour));
	}

	public override void ClearInstance()
	{
		// Clearing the reference lets Instantiate or AssociateInstanceInternal bind a node again.
		TypedNodeInstance = null;
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => DateTime,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}
