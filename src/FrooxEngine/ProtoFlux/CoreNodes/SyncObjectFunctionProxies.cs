/*
 * Wraps generic function-proxy nodes as synchronized data-model components, with one wrapper class
 * per argument layout. Each wrapper holds input references and a single object output, Result.
 * Unmanaged argument types are read through value-output refs and the rest through object-output
 * refs. Each wrapper owns at most one typed runtime node: Instantiate creates it or
 * AssociateInstanceInternal binds it, and ClearInstance drops it. Input and output lookups pass a
 * shared ref index through the base class first, then through the wrapper's own slots, subtracting
 * the slot count on a miss. GetSyncMember lists five base members at 0–4, then the arguments in
 * order, then Result.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using Renderite.Shared;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument wrapper. T0 and T3–T6 are unmanaged and feed value-output slots, while T1 and T2
/// feed object-output slots.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Blittable)]
public class SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	// Bound to another node's value output. Its local input index 0 and sync index 5 must stay in
	// step if fields are reordered.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	// Object-output ref, so T1 carries no unmanaged constraint, unlike T0.
	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	// Sole output of the wrapper. GetOutputInternal maps local index 0 here, and NodeOutputCount
	// adds exactly 1 for it.
	public NodeObjectOutput<TResult> Result;

	// Type of the runtime node this wrapper builds. Instantiate and AssociateInstanceInternal work
	// with this same closed generic type.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult>);

	// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	// ClearInstance. NodeInstance exposes the same object as INode.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node and records it, so a second call without ClearInstance in between
	// throws. The return uses an as cast: if N is a type the node cannot be cast to, the call
	// returns null while the instance stays recorded.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	// Binds an existing node instead of creating one, and unlike Instantiate it replaces any
	// instance already held. A null or differently typed node fails the cast and throws
	// ArgumentException, leaving the held instance unchanged.
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult>;
		if (typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	// Forgets the reference only and does not act on the node itself. Afterwards Instantiate may
	// create a new one.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds the seven Arg slots to the base inputs. This must equal the number of local cases
	// GetInputInternal answers.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// The base is asked first. When it returns null, index has been reduced past the base's own
	// inputs by the same ref convention used in the default case below, so local 0 means Arg0.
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
		// No local match: subtract the seven local slots so a caller chaining further sees the
		// remainder. For example, 9 leaves as 2, and null signals not found.
		default:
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
		// Local index 0 is Result. Any other index is reduced by one before returning null, so 3
		// leaves as 2.
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	// All five wrappers report this same display name, so it does not distinguish argument
	// layouts.
	public override string NodeName => "Function Proxy";

	// Base members are created first, then every argument ref and the output. Each field must be
	// assigned here before GetSyncMember can return it.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Indices 0–4 are base members, 5–11 are Arg0–Arg6 and 12 is Result, giving 13 members. Any
	// other index, including a negative one, throws ArgumentOutOfRangeException, and reordering
	// shifts which member each index returns.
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

	// Static factory returning a fresh wrapper with no node instance attached yet.
	public static SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Same layout as the seven-argument wrapper plus an eighth unmanaged value argument, T7. Inputs
/// therefore grow to eight, and Result moves to sync index 13.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Blittable)]
public class SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	// Added slot at local input 7 and sync index 12.
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Guarded against double creation exactly as in the seven-argument wrapper. Call ClearInstance
	// before creating a replacement.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight local inputs, Arg0 through Arg7.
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
		// Only 0–7 match locally. An index of 10 arriving after the base leaves here as 2.
		default:
			index -= 8;
			return null;
		}
	}

	// Result is the only local output, so the remainder drops by one on a miss.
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
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Fourteen members: base at 0–4, Arg0–Arg7 at 5–12 and Result at 13.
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

	public static SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Three-argument wrapper whose arguments and result all travel through object outputs. It has no
/// unmanaged constraints and no GenericTypes attribute.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_0007<T0, T1, T2, TResult> : DataModelMethodProxy<Func<T0, T1, T2, TResult>>
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	// Type argument lists must match exactly. A node of the four-argument
	// SyncObjectFunctionProxy_0007 fails this cast and throws.
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, TResult>;
		if (typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three local inputs, Arg0 through Arg2.
	public override int NodeInputCount => base.NodeInputCount + 3;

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
		// Index 5 arriving after the base leaves here as 2.
		default:
			index -= 3;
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
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Nine members, with Result at 8, directly after Arg2.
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
			8 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncObjectFunctionProxy_0007<T0, T1, T2, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0007<T0, T1, T2, TResult>();
	}
}

/// <summary>
/// Four-argument variant. T0–T2 stay object outputs, and T3 is read through a value output, hence
/// its unmanaged constraint, alongside the Blittable GenericTypes attribute.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Blittable)]
public class SyncObjectFunctionProxy_0007<T0, T1, T2, T3, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, TResult>> where T3 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	// The only value-output slot in this class: local input 3 and sync index 8.
	public SyncRef<INodeValueOutput<T3>> Arg3;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if an instance is already held. As in the other wrappers, a non-matching N yields
	// null while the new node is still recorded.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, TResult>;
		if (typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Four local inputs, Arg0 through Arg3.
	public override int NodeInputCount => base.NodeInputCount + 4;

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
		// Index 4 leaves as 0, one past the last local slot.
		default:
			index -= 4;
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
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	// Arg3 is the single value-output ref. The other three arguments and Result use object types.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Ten members, with Result at 9.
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
			9 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncObjectFunctionProxy_0007<T0, T1, T2, T3, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0007<T0, T1, T2, T3, TResult>();
	}
}

/// <summary>
/// Five-argument variant: T0–T2 as object outputs, and T3 and T4 as unmanaged value outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Blittable)]
public class SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T3 : unmanaged where T4 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	// Last argument slot: local input 4 and sync index 9.
	public SyncRef<INodeValueOutput<T4>> Arg4;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	// Replaces any held instance when the node matches, and throws ArgumentException for null or
	// another type.
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, TResult>;
		if (typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, TResult>));
	}

	// Clears only the reference, after which Instantiate may create a new node.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Base inputs plus five local slots, Arg0 through Arg4.
	public override int NodeInputCount => base.NodeInputCount + 5;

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
		// Index 7 arriving after the base leaves here as 2.
		default:
			index -= 5;
			return null;
		}
	}

	// The lone local output is Result at 0, so 1 leaves as 0.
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
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Eleven members, with Result at 10. Indices outside 0–10 throw.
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

	// Static factory producing a wrapper whose TypedNodeInstance starts null.
	public static SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, TResult>();
	}
}
