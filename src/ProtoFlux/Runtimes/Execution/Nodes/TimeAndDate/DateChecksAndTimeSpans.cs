#pragma warning disable 1591

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate;

/// <summary>
/// Compares three TimeSpan inputs through the runtime node; the Grouping attribute puts it in the
/// same group key as other Is Between variants, and Category sets its menu path.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.IsBetween")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
public class IsBetween_TimeSpan : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
	// Reference to another node's TimeSpan output; it stays a fresh SyncRef from
	// InitializeSyncMembers until something assigns it.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.TimeSpan>> Value;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.TimeSpan>> Min;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.TimeSpan>> Max;

	// Tells the engine which runtime node class this component stands for; it must name the same
	// type that Instantiate creates and AssociateInstanceInternal accepts.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBetween_TimeSpan);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBetween_TimeSpan TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node once per binding; a second call throws InvalidOperationException
	// until ClearInstance resets the property.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		// The new node is stored before the cast, so if N is not a type the node can be cast to,
		// "as N" returns null, but the instance is still kept and a later Instantiate will throw.
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBetween_TimeSpan obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBetween_TimeSpan();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// Attaches an existing runtime node instead of creating one, and replaces any node already
	// held without checking it first.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBetween_TimeSpan typedNodeInstance;
		// A null node or one of another type fails the "as" cast, so both cases reach the
		// ArgumentException below.
		if ((typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBetween_TimeSpan) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBetween_TimeSpan)?.ToString());
	}

	// Only drops the reference, which lets Instantiate run again; it does nothing else to the old
	// node.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds this class's three inputs to however many the base class declares.
	public override int NodeInputCount => base.NodeInputCount + 3;

	// Resolves a combined input index: the base class is asked first and, when it returns null,
	// index has been reduced to be relative to this class.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Relative 0, 1 and 2 map to Value, Min and Max in that order, so the order here is the
		// input order the graph sees.
		switch (index)
		{
		case 0:
			return Value;
		case 1:
			return Min;
		case 2:
			return Max;
		default:
			// Subtracting this class's count lets a further override keep resolving; for example,
			// relative index 5 leaves here as 2 with a null result.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Is Between";

	// Base members are set up first, then each input SyncRef is created; the fields are null until
	// this has run.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.TimeSpan>>();
		Min = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.TimeSpan>>();
		Max = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.TimeSpan>>();
	}

	// Indices 0 to 2 are the base members and 3 onward follow this class's inputs; any other index
	// throws ArgumentOutOfRangeException, so a new field needs a new case here as well.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Value,
			4 => Min,
			5 => Max,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Has no inputs and runs under FrooxEngineContext rather than the plain ExecutionContext; its
/// boolean result comes from the runtime node alone.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Events" })]
public class IsBlackHistoryMonth : ValueFunctionNode<FrooxEngineContext, bool>
{
	// The runtime type returned here is the one that Instantiate below creates.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBlackHistoryMonth);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBlackHistoryMonth TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Same single-instance rule as the other bindings: throws while an instance is held.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBlackHistoryMonth obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBlackHistoryMonth();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// Accepts only the matching runtime class; anything else, including null, throws
	// ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBlackHistoryMonth typedNodeInstance;
		if ((typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBlackHistoryMonth) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBlackHistoryMonth)?.ToString());
	}

	// Clearing here is what allows a fresh Instantiate later.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The display name embeds rich-text color, line-break and size tags, so any text check on
	// NodeName sees the tags as well.
	public override string NodeName => "Is <color=#E64821>Black</color> <color=#FAA221>History</color> <color=#277354>Month</color><br><size=50%>(US/Canada/Jamaica)</size>";
}

/// <summary>
/// Another input-free boolean node on FrooxEngineContext; with no fields of its own, it relies on
/// the base class for inputs and sync members.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Events" })]
public class IsBlackHistoryMonthUK : ValueFunctionNode<FrooxEngineContext, bool>
{
	// Points at the matching runtime class, which differs from the one in the previous binding.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBlackHistoryMonthUK);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBlackHistoryMonthUK TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node and keeps it in TypedNodeInstance.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBlackHistoryMonthUK obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBlackHistoryMonthUK();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// Rejects any node that is not the matching runtime class.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBlackHistoryMonthUK typedNodeInstance;
		if ((typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBlackHistoryMonthUK) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBlackHistoryMonthUK)?.ToString());
	}

	// Frees the slot so Instantiate can run again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Uses the same tag layout as the previous node name, with a different bracketed caption on
	// its second line.
	public override string NodeName => "Is <color=#E64821>Black</color> <color=#FAA221>History</color> <color=#277354>Month</color><br><size=50%>(UK/Ireland)</size>";
}

/// <summary>
/// A boolean event-style node with no inputs, evaluated on FrooxEngineContext.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Events" })]
public class IsHalloween : ValueFunctionNode<FrooxEngineContext, bool>
{
	// Maps to the runtime class of the same name.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsHalloween);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsHalloween TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws when called a second time without ClearInstance in between.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsHalloween obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsHalloween();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// Overwrites any held instance when given a node of the matching type.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsHalloween typedNodeInstance;
		if ((typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsHalloween) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsHalloween)?.ToString());
	}

	// Only resets the property.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Each letter of the name carries its own color tag, and emoji sit at both ends, so the raw
	// string is much longer than the visible text.
	public override string NodeName => "🎃<color=#FF8800>I</color><color=#F27C15>s</color> <color=#D8663F>H</color><color=#CC5A55>a</color><color=#BF4F6A>l</color><color=#B2447F>l</color><color=#A53894>o</color><color=#992DAA>w</color><color=#8C22BF>e</color><color=#7F16D4>e</color><color=#720BE9>n</color>👻";
}

/// <summary>
/// A boolean node with no inputs, evaluated on FrooxEngineContext.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Events" })]
public class IsPrideMonth : ValueFunctionNode<FrooxEngineContext, bool>
{
	// Maps to the runtime class of the same name.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsPrideMonth);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsPrideMonth TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// The same single-instance guard as the other bindings.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsPrideMonth obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsPrideMonth();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// Accepts only the matching runtime class.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsPrideMonth typedNodeInstance;
		if ((typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsPrideMonth) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsPrideMonth)?.ToString());
	}

	// Clears the held runtime instance.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Like the previous name, this is built from one color tag per character.
	public override string NodeName => "<color=#FF0000>I</color><color=#FF8000>s</color><color=#FFFF00>P</color><color=#80FF00>r</color><color=#00FF00>i</color><color=#00FF80>d</color><color=#00FFFF>e</color><color=#007FFF>M</color><color=#0000FF>o</color><color=#7F00FF>n</color><color=#FF00FF>t</color><color=#FF0080>h</color>";
}

/// <summary>
/// Takes a DateTime and a DateTimeKind and outputs a DateTime produced by the runtime node.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/DateTime" })]
public class SetDateTimeKind : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.DateTime>
{
	// The field is named DateTime, which is why every use of the type in this class is written as
	// global::System.DateTime, so the name cannot bind to the field.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.DateTime>> DateTime;

	// Input carrying the System.DateTimeKind value, not the runtime node class that has the same
	// short name.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.DateTimeKind>> Kind;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.SetDateTimeKind);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.SetDateTimeKind TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node once.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.SetDateTimeKind obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.SetDateTimeKind();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// Attaches an existing runtime node of the matching type.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.SetDateTimeKind typedNodeInstance;
		if ((typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.SetDateTimeKind) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.SetDateTimeKind)?.ToString());
	}

	// Lets a new instance be created later.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two inputs are added on top of the base count.
	public override int NodeInputCount => base.NodeInputCount + 2;

	// After the base class returns null, relative 0 is DateTime and relative 1 is Kind; anything
	// else is reduced by 2 and yields null.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return DateTime;
		case 1:
			return Kind;
		default:
			index -= 2;
			return null;
		}
	}

	// Creates both input references after the base members are set up.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		DateTime = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.DateTime>>();
		Kind = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.DateTimeKind>>();
	}

	// Index 3 is DateTime and index 4 is Kind; other values throw.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => DateTime,
			4 => Kind,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Subtracts two DateTime inputs and outputs a TimeSpan; it shares the Sub operator group with
/// other subtraction nodes.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Operators.Sub")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
public class Sub_DateTime : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.TimeSpan>
{
	// Left operand, input index 0.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.DateTime>> A;

	// Right operand, input index 1.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.DateTime>> B;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.Sub_DateTime);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.Sub_DateTime TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Same single-instance rule; a repeat call throws until cleared.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.Sub_DateTime obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.Sub_DateTime();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// Replaces the held node when given a node of the matching runtime type.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.Sub_DateTime typedNodeInstance;
		if ((typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.Sub_DateTime) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.Sub_DateTime)?.ToString());
	}

	// Drops the runtime instance.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds two inputs, A and B.
	public override int NodeInputCount => base.NodeInputCount + 2;

	// Resolves A then B once the base class has taken its share of the index.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	// Forces overview mode on for this node, which makes sense since its name is a single operator
	// symbol.
	public override global::System.Nullable<bool> OverrideOverviewMode => true;

	// Shown as a bare minus sign, the same name as the DateTime-minus-TimeSpan node below; only
	// the category, types and runtime class tell them apart.
	public override string NodeName => "-";

	// A and B are created as fresh references after the base members.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.DateTime>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.DateTime>>();
	}

	// A is sync member 3 and B is 4; this order has to match the field order if members are added.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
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
/// Subtracts a TimeSpan from a DateTime and outputs a DateTime; it is in the same Sub group as the
/// node above.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Operators.Sub")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
public class Sub_DateTime_TimeSpan : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.DateTime>
{
	// DateTime operand, input index 0.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.DateTime>> A;

	// TimeSpan operand, input index 1, unlike the class above, where B is a DateTime.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.TimeSpan>> B;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.Sub_DateTime_TimeSpan);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.Sub_DateTime_TimeSpan TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node once per binding.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.Sub_DateTime_TimeSpan obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.Sub_DateTime_TimeSpan();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// Attaches a given node only if it has the matching runtime type.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.Sub_DateTime_TimeSpan typedNodeInstance;
		if ((typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.Sub_DateTime_TimeSpan) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.Sub_DateTime_TimeSpan)?.ToString());
	}

	// Resets the instance.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two inputs on top of the base count.
	public override int NodeInputCount => base.NodeInputCount + 2;

	// Relative 0 is A and 1 is B; higher indices are reduced by 2 and passed on as null.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	// Overview mode forced on, as for the other subtraction node.
	public override global::System.Nullable<bool> OverrideOverviewMode => true;

	public override string NodeName => "-";

	// Creates A as a DateTime reference and B as a TimeSpan reference.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.DateTime>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.TimeSpan>>();
	}

	// The same index layout as the other two-input bindings: 3 is A and 4 is B.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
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
/// Abstract base for nodes that build a TimeSpan from one double input; it holds no typed instance,
/// so creating and attaching runtime nodes is left to subclasses.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Timespan" })]
public abstract class TimeSpanConstructor : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.TimeSpan>
{
	// The single double input read by the runtime node.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>> Value;

	// Reports the shared runtime base type.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanConstructor);

	// Exactly one input is added to the base count.
	public override int NodeInputCount => base.NodeInputCount + 1;

	// Uses an if instead of a switch because there is only one input: relative 0 is Value, and
	// anything else is decremented by one and returns null.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Value;
		}
		index--;
		return null;
	}

	// Creates the Value reference after the base members.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>>();
	}
}

/// <summary>
/// Extracts an int from a TimeSpan; its only input, TimeSpan, and that input's lookup both come
/// from TimeSpanExtractor&lt;int&gt;.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Timespan" })]
public class TimeSpanDays : TimeSpanExtractor<int>
{
	// Maps to the runtime class of the same name.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanDays);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanDays TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node once.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanDays obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanDays();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// Attaches an existing node of the matching runtime type.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanDays typedNodeInstance;
		if ((typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanDays) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanDays)?.ToString());
	}

	// Drops the held instance.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "Days";

	// The subclass lists the sync members, including the inherited TimeSpan field at index 3,
	// because the generic base does not override GetSyncMember.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => TimeSpan,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Generic base for nodes that read one TimeSpan and output a T; the unmanaged constraint limits T
/// to unmanaged value types, and the attribute's group number is passed through as it stands.
/// </summary>
[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Timespan" })]
public abstract class TimeSpanExtractor<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T> where T : unmanaged
{
	// The single TimeSpan input; its name matches System.TimeSpan, so the type is always written
	// fully qualified here.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.TimeSpan>> TimeSpan;

	// Reports the closed generic runtime type for the current T.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanExtractor<T>);

	// One input on top of the base count.
	public override int NodeInputCount => base.NodeInputCount + 1;

	// Relative 0 returns the TimeSpan input; other indices are decremented by one and yield null
	// for any override further down.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return TimeSpan;
		}
		index--;
		return null;
	}

	// Base members first, then the TimeSpan reference.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		TimeSpan = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.TimeSpan>>();
	}
}
