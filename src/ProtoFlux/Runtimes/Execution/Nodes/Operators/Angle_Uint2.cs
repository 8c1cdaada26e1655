/*
 * Presents a ProtoFlux runtime Angle_Uint2 node as an engine component that yields a float from
 * two uint2 inputs, A and B. The component keeps one runtime node in TypedNodeInstance.
 * Instantiate fills it once, AssociateInstanceInternal replaces it with a matching node, and
 * ClearInstance empties it. Inputs are indexed after the base class's inputs, and GetSyncMember
 * returns the synchronized members by position.
 */
using System;
using Awwdio;
using Elements.Assets;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using Renderite.Shared;
using SharpPipe;
using SkyFrost.Base.Models;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Angle")]
[Category(["ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors"])]
public class Angle_Uint2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<uint2>> A;

	public global::FrooxEngine.SyncRef<INodeValueOutput<uint2>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Uint2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Uint2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws while a node is still held, so ClearInstance has to run before a new node can be
		// made.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Uint2 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Uint2();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Uint2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Uint2));
	}

	/// <summary>
	/// Only the reference is dropped; afterwards Instantiate may be called again or another node
	/// associated.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base class gets first claim on the index through the ref parameter; when it returns
		// null, 0 now means A and 1 means B.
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

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "°<br><size=25%>(angle)";

	public Angle_Uint2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<uint2>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<uint2>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
		default:
			// Any index other than 0 to 4 throws.
			throw new ArgumentOutOfRangeException();
		}
	}

	public static Angle_Uint2 __New()
	{
		return new Angle_Uint2();
	}
}
