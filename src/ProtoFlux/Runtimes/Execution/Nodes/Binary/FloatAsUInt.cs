/*
 * Concrete float-to-uint ValueReinterpreter node. It adds only the plumbing that creates, adopts
 * and releases a runtime FloatAsUInt instance, and takes its single Value input from the base
 * class. The two types are both 32 bits wide.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Binary;
#pragma warning disable CS0649
#pragma warning disable IDE0051
#pragma warning disable IDE1006

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary")]
public class FloatAsUInt : ValueReinterpreter<float, uint>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.FloatAsUInt);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.FloatAsUInt TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node only once. Calling ClearInstance first allows a fresh instance to
	/// be created.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.FloatAsUInt floatAsUInt = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.FloatAsUInt();
		TypedNodeInstance = floatAsUInt;
		return floatAsUInt as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.FloatAsUInt typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.FloatAsUInt));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// No members of its own: the base call creates the inherited Value input.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// Value, declared in ValueReinterpreter, is sync member 3, and any index beyond 3 throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Value, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static FloatAsUInt __New()
	{
		return new FloatAsUInt();
	}
}
