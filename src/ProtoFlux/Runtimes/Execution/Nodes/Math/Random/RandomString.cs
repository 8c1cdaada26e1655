/*
 * Synced engine-side wrapper for the runtime node of the same name, producing a string from a
 * string Characters input and an int Length input. Characters is referenced as an object output
 * and Length as a value output, matching the object-typed function base. Instantiate or
 * AssociateInstanceInternal binds the runtime node, and ClearInstance unbinds it.
 */
using System;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes;

using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Random")]
public class RandomString : ObjectFunctionNode<ExecutionContext, string>
{
	public SyncRef<INodeObjectOutput<string>> Characters;

	public SyncRef<INodeValueOutput<int>> Length;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomString);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomString TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomString obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomString();
		TypedNodeInstance = obj;
		// The node stays bound even if the cast to N gives null.
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomString randomString = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomString;
		if (randomString != null)
		{
			TypedNodeInstance = randomString;
			return;
		}
		// Raised for null or for any other node type.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomString)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Two inputs on top of the base count, Characters then Length.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;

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
			return Characters;
		case 1:
			return Length;
		default:
			// Beyond Length the index drops by 2, e.g. 2 leaves as 0.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Created after the base members, so both references are null before this runs.
		Characters = new SyncRef<INodeObjectOutput<string>>();
		Length = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Fixed table: 3 is Characters, 4 is Length, and other indices throw.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Characters, 
			4 => Length, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static new RandomString __New()
	{
		return new RandomString();
	}
}
