/*
 * Holds a ProtoFlux runtime node whose output is a uint2, computed from a scalar uint input N and
 * a uint2 input Length. TypedNodeInstance is the only state. It is set once by Instantiate or
 * AssociateInstanceInternal and must be cleared with ClearInstance before Instantiate will run
 * again. The base class resolves its own inputs in GetInputInternal before this class maps local
 * slot 0 to N and slot 1 to Length. NodeInputCount adds the same two on top of the base count.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.PingPong")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class PingPong_Uint_Uint2 : ValueFunctionNode<ExecutionContext, uint2>
{
	public SyncRef<INodeValueOutput<uint>> N;

	public SyncRef<INodeValueOutput<uint2>> Length;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against building a second runtime node while one is attached. Callers must call
		// ClearInstance first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint2 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint2();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint2 typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint2;
		if (typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		switch (index)
		{
		case 0:
			return N;
		case 1:
			return Length;
		default:
			// Returning null with the index lowered by the two inputs handled here tells the
			// caller the slot lies beyond this class. An index of 2 would leave as 0.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "PingPong";

	public PingPong_Uint_Uint2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are created first, then the two input references. GetSyncMember hands
		// these out at slots 3 and 4.
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<uint>>();
		Length = new SyncRef<INodeValueOutput<uint2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			4 => Length, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static PingPong_Uint_Uint2 __New()
	{
		return new PingPong_Uint_Uint2();
	}
}
