/*
 * Wraps a ProtoFlux runtime node of the same name in FrooxEngine.ProtoFlux.CoreNodes as a synced
 * data-model node for an eight-argument function that returns TResult. One runtime instance is
 * held at most. Instantiate creates it, AssociateInstanceInternal attaches one, and ClearInstance
 * drops it. The argument references and the result output are numbered after the base class's own
 * inputs and outputs, and GetSyncMember lists all synced members in one fixed order.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T1, T5 and T6 are constrained to unmanaged, and only Arg1, Arg5 and Arg6 use
/// INodeValueOutput references, while T0 joins the other arguments on INodeObjectOutput.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndObjects)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	// This names the runtime node class, whose namespace does not repeat FrooxEngine, rather than
	// this wrapper.
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// Gets the typed instance of this node. This can be used to access event outputs.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call before ClearInstance throws, so the instance created first stays in place.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		// Because the cast uses as, an N the node does not convert to returns null although the
		// instance is already stored.
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// This overwrites any current instance without the check Instantiate makes, and a node of
		// another type throws and changes nothing.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
		{
			TypedNodeInstance = typed;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The eight argument inputs follow the base inputs, so a base count of 3 gives 11.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
	protected override global::FrooxEngine.ISyncRef? GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef? v = base.GetInputInternal(ref index);
		if (v != null)
		{
			return v;
		}
		// This runs only when the base lookup found nothing, and the remaining index chooses Arg0
		// through Arg7.
		switch (index)
		{
		case 0: return Arg0;
		case 1: return Arg1;
		case 2: return Arg2;
		case 3: return Arg3;
		case 4: return Arg4;
		case 5: return Arg5;
		case 6: return Arg6;
		case 7: return Arg7;
		default:
			// An index past the eight arguments is reduced by 8 before null is returned, so the
			// caller holds what is left; for example, 9 leaves 1.
			index -= 8;
			return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput? v = base.GetOutputInternal(ref index);
		if (v != null)
		{
			return v;
		}
		// The single Result output is index 0, and otherwise 1 is subtracted, so 4 leaves 3.
		switch (index)
		{
		case 0: return Result;
		default:
			index -= 1;
			return null;
		}
	}
	
	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_009D() : base() { }

	protected override void InitializeSyncMembers()
	{
		// The base class initializes first, and then every argument reference and the result
		// output gets a fresh object.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// The order is fixed: the five inherited members at 0 to 4, Arg n at n + 5 (Arg6 at 11),
	// Result at 13, and anything else throws ArgumentOutOfRangeException.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new ArgumentOutOfRangeException()
	};
	
	// This creates a new wrapper of this class, unlike Instantiate, which builds the runtime node.
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
