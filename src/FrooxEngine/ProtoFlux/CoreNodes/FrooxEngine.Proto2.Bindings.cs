/*
 * Binds four generic function-proxy nodes into the synchronized data model. Each class pairs a
 * data-model component with the runtime node class of the same name in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. Each component holds one SyncRef per delegate
 * parameter, pointing at the node output that feeds it, plus one Result output, all placed after
 * the members inherited from DataModelMethodProxy. Instantiate creates the runtime node once,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance releases it. Input and
 * output lookups take a shared ref index that the base consumes first, so each class's slots
 * follow the inherited ones.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Create a new <see cref="T:System.Func`9" /> delegate that calls a provided data model method
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
	where T2 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
	// Arguments whose type parameter is constrained to unmanaged (T2, T6, T7 here) reference value
	// outputs, and the others (T0, T1, T3, T4, T5) reference object outputs, matching the where
	// clauses.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	// Typed to TResult, the return type of the Func this proxy describes, and the only output
	// added on top of the inherited outputs.
	public NodeObjectOutput<TResult> Result;

	// Reports the runtime node type that Instantiate builds and AssociateInstanceInternal accepts,
	// so all three must name the same generic instantiation.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	// Hides the base property with the concrete node type. The private setter means it changes
	// only through Instantiate, AssociateInstanceInternal and ClearInstance.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	// Untyped view of the same instance, and null until a node is instantiated or associated.
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Allows one runtime node per component: a second call without ClearInstance throws
		// instead of replacing the instance.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The chained assignment stores the new node and returns it, so the stored instance and
		// the returned value are the same object.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
		// The as cast yields null rather than throwing when N does not match the node type, and
		// the node stays stored in TypedNodeInstance either way.
		return syncObjectFunctionProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Accepts this exact generic instantiation or a subclass of it. A node built with other
		// type arguments falls through to the exception.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Unlike Instantiate, a successful match overwrites any existing instance without
		// checking, while a failed match leaves it untouched.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		// After this, NodeInstance reads null and Instantiate may run again.
		TypedNodeInstance = null;
	}

	// Eight argument inputs come after the inherited ones: if the base reports k inputs, overall
	// indices k through k+7 map to Arg0 through Arg7.
	public override int NodeInputCount => base.NodeInputCount + 8;

	// Result is the one output added after the inherited outputs.
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base searches its own inputs first, taking index by reference, and a non-null result
		// ends the search.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// From here, index is read relative to this class's inputs, as the base call left it.
		switch (index)
		{
		case 0:
			return Arg0;
		case 1:
			return Arg1;
		case 2:
			return Arg2;
		case 3:
			return Arg3;
		case 4:
			return Arg4;
		case 5:
			return Arg5;
		case 6:
			return Arg6;
		case 7:
			return Arg7;
		default:
			// Past Arg7, index is reduced by the eight inputs this class owns so counting can
			// continue beyond them, and null signals no match. For example, 10 becomes 2.
			index -= 8;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// Uses the same chaining as the inputs: the inherited outputs are searched first.
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// Index 0 means Result, and any other value is shifted down by the single output this
		// class adds before null is returned.
		index--;
		return null;
	}

	// All four classes use this display name and differ only in argument layout.
	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_003B()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are created first. The argument fields stay null until this method runs, so
		// code that reads them must run after initialization.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Positional table: 0 to 4 are the inherited members, then the arguments in order, then
		// Result at 13. Reordering entries changes which member an index resolves to, and an index
		// outside 0 to 13 throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			12 => Arg7, 
			13 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that returns a fresh component through the parameterless constructor.
	public static SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Create a new <see cref="T:System.Func`7" /> delegate that calls a provided data model method
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
	where T0 : unmanaged
	where T1 : unmanaged
{
	// Only T0 and T1 are unmanaged here, so Arg0 and Arg1 read value outputs while Arg2 through
	// Arg5 read object outputs.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	// The only added output, typed to the function's return type TResult.
	public NodeObjectOutput<TResult> Result;

	// Six-parameter variant: NodeType, TypedNodeInstance and the type test in
	// AssociateInstanceInternal all name the same seven-argument generic type.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Follows the same once-only rule as the eight-parameter class.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult> syncObjectFunctionProxy = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult>());
		// Returns null if N does not match, while the node remains stored.
		return syncObjectFunctionProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A mismatched node leaves any previously associated instance in place.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six argument inputs: with k inherited inputs, indices k to k+5 map to Arg0 to Arg5.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Arg0;
		case 1:
			return Arg1;
		case 2:
			return Arg2;
		case 3:
			return Arg3;
		case 4:
			return Arg4;
		case 5:
			return Arg5;
		default:
			// Past Arg5, index drops by six. For example, 9 becomes 3 before null is returned.
			index -= 6;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// Any index other than 0 is reduced by the one output owned here.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_003C()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base is initialized before the argument references, as in the other classes.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Result sits at 11 here, two slots earlier than in the eight-parameter classes, and 0 to
		// 4 are still the inherited members.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			9 => Arg4, 
			10 => Arg5, 
			11 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult>();
	}
}

/// <summary>
/// Create a new <see cref="T:System.Func`8" /> delegate that calls a provided data model method
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T6 : unmanaged
{
	// T0, T1 and T6 are unmanaged here, so Arg0, Arg1 and Arg6 are value inputs and Arg2 through
	// Arg5 are object inputs.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	// Seven-parameter variant sharing its simple name with the six-parameter class; the different
	// number of type parameters keeps the two types distinct.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without ClearInstance throws here too.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult> syncObjectFunctionProxy = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult>());
		return syncObjectFunctionProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven argument inputs follow the inherited ones.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Arg0;
		case 1:
			return Arg1;
		case 2:
			return Arg2;
		case 3:
			return Arg3;
		case 4:
			return Arg4;
		case 5:
			return Arg5;
		case 6:
			return Arg6;
		default:
			// Subtracts seven, the number of inputs this class owns. For example, 8 becomes 1.
			index -= 7;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// Any index other than 0 is shifted by one before null is returned.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_003C()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		// Arg6 is created as a value reference, matching its unmanaged constraint.
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Result is at 12 after seven arguments, and out-of-range indices throw.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			12 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Factory for the seven-parameter variant.
	public static SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Create a new <see cref="T:System.Func`9" /> delegate that calls a provided data model method
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
	// Four parameters are unmanaged here: T0, T1, T6 and T7 feed value outputs, and T2 to T5 feed
	// object outputs.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	// Same parameter count as the first class but a different split between value and object
	// inputs, so it maps to a separate runtime node type.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Same guard as above: one runtime node until ClearInstance runs.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
		return syncObjectFunctionProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// The message names the expected type so a mismatch shows which instantiation was
		// required.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight inputs, with the same index mapping as the first class.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Arg0;
		case 1:
			return Arg1;
		case 2:
			return Arg2;
		case 3:
			return Arg3;
		case 4:
			return Arg4;
		case 5:
			return Arg5;
		case 6:
			return Arg6;
		case 7:
			return Arg7;
		default:
			// Past Arg7, index drops by eight. For example, 11 becomes 3.
			index -= 8;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// Only index 0 yields Result, and other indices are reduced by one.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_003C()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are created first, then the eight argument references and Result.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Same fourteen-entry layout as the first class, with Result at 13.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			12 => Arg7, 
			13 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Factory for the eight-parameter variant with four value inputs.
	public static SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
