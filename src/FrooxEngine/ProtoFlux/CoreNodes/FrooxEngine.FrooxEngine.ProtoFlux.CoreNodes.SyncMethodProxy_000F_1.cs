/*
 * Holds the synchronized inputs for an eight-argument runtime method-proxy node and manages that
 * node's lifetime. T0 to T3 are unconstrained and link to other nodes' object outputs, while T4 to
 * T7 are unmanaged and link to value outputs. A runtime node is either created by Instantiate or
 * attached by AssociateInstanceInternal, and it stays bound until ClearInstance. Inputs and sync
 * members are numbered with the base class's entries first and the eight arguments after them.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	// Reference to the output that feeds the delegate's first parameter. It is an object output
	// because T0 has no constraint.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	// T4 to T7 carry the unmanaged constraint, and their references point at value outputs.
	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	// Type of the runtime node produced by Instantiate, which lives in a separate namespace from
	// this component.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against a second runtime node: Instantiate must be preceded by ClearInstance if a
		// node is already bound.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7>());
		// The assignment happens before the as-cast, so a mismatched N yields null while the node
		// is still kept.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only a node of exactly this eight-parameter type is accepted. Null or another type
		// throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		// After this, Instantiate may be called again.
		TypedNodeInstance = null;
	}

	// Eight argument inputs on top of whatever the base declares.
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base inputs take the lowest indexes. When the base returns null, the switch treats
		// the index as starting at Arg0.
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
			// Beyond Arg7 the index drops by eight before null is returned. For example, a local
			// 10 leaves 2 for the caller.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// The base members are initialized first. The argument references are then created in the
		// same order GetSyncMember lists them.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Fixed layout: 0 persistent, 1 updateOrder, 2 EnabledField, 3 Next, 4 Method, then Arg0
		// to Arg7 at 5 to 12. Anything else throws ArgumentOutOfRangeException.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Creates a new instance of this component class, not of the runtime node.
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
