/*
 * Exposes, as graph components, function-call nodes that take five, six, seven or eight arguments
 * and return one object result, with one proxy class for each argument count. Each proxy holds one
 * synced reference per argument. Unmanaged argument types link to a value output and the rest link
 * to an object output, and each proxy adds a Result output. A proxy holds at most one runtime
 * node: Instantiate creates it, AssociateInstanceInternal binds an existing one, and ClearInstance
 * drops it so Instantiate can run again. Inputs, outputs and sync members are looked up by index,
 * with the base members first and this class's members after them in declaration order.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Five-argument form: Arg0, Arg1 and Arg3 are unmanaged and read from value outputs, while Arg2
/// and Arg4 read from object outputs. The Func type argument of the base class fixes the argument
/// order that the Arg fields follow.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Hybrid)]
public class SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged
{
	// Reference to the output that feeds the first argument, typed as a value output to match the
	// unmanaged constraint on T0.
	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();

	// T2 has no unmanaged constraint, so this argument links to an object output rather than a
	// value output.
	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();

	// The node's single output, an object output so TResult needs no constraint. GetOutputInternal
	// returns it at this class's output position 0.
	public readonly global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();

	// Names the runtime node class of the same name in the global FrooxEngine.ProtoFlux.CoreNodes
	// namespace, not this proxy class, which lives in a different namespace.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, TResult>);

	// The runtime node this proxy is bound to, or null when none is. The setter is private, so
	// only Instantiate, AssociateInstanceInternal and ClearInstance change it.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node once and records it before returning it. A second call without
	// ClearInstance in between throws, so the proxy never holds two nodes this way.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> syncObjectFunctionProxy_0014 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = syncObjectFunctionProxy_0014;
		// The as cast yields null instead of throwing when N is not compatible with the created
		// node type, yet TypedNodeInstance has already been set at that point.
		return syncObjectFunctionProxy_0014 as N;
	}

	// Binds a node made elsewhere. Unlike Instantiate it does not check for an existing instance
	// and simply replaces it, but a node of any other type raises ArgumentException and leaves the
	// current binding as it was.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> syncObjectFunctionProxy_0014)
		{
			TypedNodeInstance = syncObjectFunctionProxy_0014;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, TResult>));
	}

	// Only drops the reference, after which Instantiate may be called again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The added 5 must match the cases in GetInputInternal and the Arg entries in GetSyncMember.
	// Changing one without the others shifts every later index.
	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Resolves an input position: the base class gets the first chance, and if it returns null the
	// switch reads index as counted from this class's first argument.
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
			// Out of range for this class: subtracting 5 lets a caller continue the count past
			// these inputs, so a remaining index of 7 comes back as 2.
			default:
				index -= 5;
				return null;
		}
	}

	// Same scheme as GetInputInternal with a single own output: position 0 gives Result.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// Any other index is reduced by one to step past Result, for example 3 becomes 2, and null
		// signals that this class has no output there.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Fixed mapping: positions 0 to 4 are the inherited members, 5 to 9 the arguments in order and
	// 10 is Result. For example, 7 returns Arg2, while 11 or a negative index throws.
	public override ISyncMember GetSyncMember(int index)
	{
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
			10 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that builds a fresh proxy whose sync members come from field initializers and
	// whose TypedNodeInstance starts null.
	public static SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, TResult>();
	}
}
/// <summary>
/// Six-argument form: same layout as the five-argument proxy, with Arg5 added as a value input
/// because T5 is also constrained to unmanaged.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Hybrid)]
public class SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();

	// The sixth argument, placed after Arg4 in every index table below.
	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();

	public readonly global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult> syncObjectFunctionProxy_0014 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = syncObjectFunctionProxy_0014;
		return syncObjectFunctionProxy_0014 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult> syncObjectFunctionProxy_0014)
		{
			TypedNodeInstance = syncObjectFunctionProxy_0014;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six own inputs, matching cases 0 to 5 in GetInputInternal and entries 5 to 10 in
	// GetSyncMember.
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
			// With six own inputs, an index of 9 leaves 3 for the caller.
			default:
				index -= 6;
				return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Result moves to 11 here because Arg5 takes 10, and 12 or above throws.
	public override ISyncMember GetSyncMember(int index)
	{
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

	// The returned proxy still needs Instantiate or AssociateInstanceInternal before NodeInstance
	// is non-null.
	public static SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
/// <summary>
/// Seven-argument form: T6 joins the unmanaged arguments, so Arg6 links to a value output while
/// Arg2 and Arg4 stay object inputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Hybrid)]
public class SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();

	// Seventh argument, read from a value output.
	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();

	public readonly global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Same single-instance rule as the other forms: throws if a node is already held.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult> syncObjectFunctionProxy_0014 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = syncObjectFunctionProxy_0014;
		return syncObjectFunctionProxy_0014 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult> syncObjectFunctionProxy_0014)
		{
			TypedNodeInstance = syncObjectFunctionProxy_0014;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven own inputs. Keep this in step with the switch below and with Arg entries 5 to 11 in
	// GetSyncMember.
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
			// Subtracting 7 hands the remainder onward, so index 10 returns null and leaves index
			// at 3.
			default:
				index -= 7;
				return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Result sits at 12, after the five inherited members and seven arguments.
	public override ISyncMember GetSyncMember(int index)
	{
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

	public static SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
/// <summary>
/// Eight-argument form, the largest here: Arg0, Arg1, Arg3 and Arg5 to Arg7 are value inputs, while
/// Arg2 and Arg4 are object inputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Hybrid)]
public class SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();

	// Eighth argument, read from a value output because T7 is unmanaged.
	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();

	public readonly global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_0014 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = syncObjectFunctionProxy_0014;
		return syncObjectFunctionProxy_0014 as N;
	}

	// The type check happens before assignment, so a wrong node type throws without clearing an
	// existing binding.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_0014)
		{
			TypedNodeInstance = syncObjectFunctionProxy_0014;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight own inputs, matching cases 0 to 7 below.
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
			// Subtracting 8 means index 8, the first position past Arg7, comes back as 0.
			default:
				index -= 8;
				return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Fourteen valid positions, 0 to 13: the five inherited members, Arg0 to Arg7 at 5 to 12 and
	// Result at 13.
	public override ISyncMember GetSyncMember(int index)
	{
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

	public static SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
