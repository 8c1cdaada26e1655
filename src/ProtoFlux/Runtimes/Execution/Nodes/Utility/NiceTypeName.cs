/*
 * Wraps the runtime NiceTypeName node as an engine component whose function output is a string. It
 * is fed by three object inputs: a System.Type and two strings named OpenSymbol and CloseSymbol.
 * Inputs resolve through the base lookup first and then by position in this class. GetSyncMember
 * exposes the same three fields after the inherited ones.
 */
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using ProtoFlux.Runtimes.Execution;
using System;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Utility;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility" })]
public partial class NiceTypeName : ObjectFunctionNode<ExecutionContext, string>
{
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.NiceTypeName);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.NiceTypeName TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// A second call without ClearInstance throws InvalidOperationException.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.NiceTypeName();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Utility.NiceTypeName instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.NiceTypeName));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must stay equal to the three cases resolved in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		// 0, 1 and 2 select Type, OpenSymbol and CloseSymbol. Any other index is reduced by 3 for
		// the next level (for example, 4 becomes 1).
		switch (index)
		{
			case 0:
				return Type;
			case 1:
				return OpenSymbol;
			case 2:
				return CloseSymbol;
		}
		index -= 3;
		return null;
	}

	public SyncRef<INodeObjectOutput<System.Type>> Type;
	public SyncRef<INodeObjectOutput<String>> OpenSymbol;
	public SyncRef<INodeObjectOutput<String>> CloseSymbol;


	// Until this runs, the input lookups and GetSyncMember return null for these three fields.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Type = new SyncRef<INodeObjectOutput<System.Type>>();
		OpenSymbol = new SyncRef<INodeObjectOutput<String>>();
		CloseSymbol = new SyncRef<INodeObjectOutput<String>>();
	}


	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Type,
			4 => OpenSymbol,
			5 => CloseSymbol,
			_ => throw new ArgumentOutOfRangeException()
		};
	}

	// Factory returning a wrapper without a node instance.
	public static NiceTypeName __New()
	{
		return new NiceTypeName();
	}
}
