/*
 * Backs a seven-argument runtime node of the same name with a synchronized data model whose Arg
 * fields reference the outputs that feed each argument. TypedNodeInstance holds at most one live
 * node: Instantiate creates it only when empty, AssociateInstanceInternal binds a given node, and
 * ClearInstance resets it to null. Input indices go first to the base class and then to Arg0 to
 * Arg6, in the same order GetSyncMember uses.
 */
#pragma warning disable CS0109
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T1 and T5 are unmanaged and read through value outputs, while T2, T3, T4 and T6 read through
/// object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T1 : unmanaged where T5 : unmanaged
{
	public SyncMethodProxy_005C()
	{
	}

	/// <inheritdoc />
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	/// <inheritdoc />
	public override INode NodeInstance => TypedNodeInstance;

	/// <inheritdoc />
	public override N Instantiate<N>()
	{
		// Throws rather than overwrite a node that is still held, and ClearInstance clears the
		// way.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_005C = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = syncMethodProxy_005C;
		// When N is not compatible the caller gets null, though the node is still recorded.
		return syncMethodProxy_005C as N;
	}

	/// <inheritdoc />
	protected override void AssociateInstanceInternal(INode node)
	{
		// Anything other than this exact closed node type, null included, ends in an
		// ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_005C)
		{
			TypedNodeInstance = syncMethodProxy_005C;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6>));
	}

	/// <inheritdoc />
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <inheritdoc />
	public override int NodeInputCount => base.NodeInputCount + 7;

	/// <inheritdoc />
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class resolves its own inputs first, and null from it hands the index to the
		// argument switch.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		index -= 0;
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
			// An index past Arg6 is lowered by 7, so 10 becomes 3, and null signals no match here.
			default:
				index -= 7;
				return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	/// <summary>
	/// Initialize all sync members in this DataModel.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		// Base members first, then the seven argument references, which stay null until this is
		// called.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	/// <summary>
	/// Return sync member from this DataModel at the specified index.
	/// </summary>
	/// <param name="index">Index of sync member to retrieve.</param>
	/// <returns>Sync member at specified index.</returns>
	public override ISyncMember GetSyncMember(int index)
	{
		// Members 0 to 4 come from the base and 5 to 11 are Arg0 to Arg6. An index of 12 or a
		// negative index throws.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Makes a new model that has no node bound.
	public static SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6>();
	}
}
