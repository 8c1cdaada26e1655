/*
 * Synchronizes the input wiring of a seven-argument runtime node of the same name, with one
 * reference per argument to an output of another node. The live node is kept in TypedNodeInstance:
 * Instantiate creates it only when none is held, AssociateInstanceInternal binds one supplied from
 * outside, and ClearInstance releases it. GetInputInternal and GetSyncMember both place the base
 * members ahead of Arg0 to Arg6.
 */
#pragma warning disable CS0109
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T2 and T5 are the only unmanaged parameters and go through value outputs, and the rest use
/// object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class SyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T2 : unmanaged where T5 : unmanaged
{
	public SyncMethodProxy_005B()
	{
	}

	/// <inheritdoc />
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	/// <inheritdoc />
	public override INode NodeInstance => TypedNodeInstance;

	/// <inheritdoc />
	public override N Instantiate<N>()
	{
		// With a node already held this throws, so ClearInstance has to come first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_005B = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = syncMethodProxy_005B;
		// A null result here only means the node is not an N, because the node is kept either way.
		return syncMethodProxy_005B as N;
	}

	/// <inheritdoc />
	protected override void AssociateInstanceInternal(INode node)
	{
		// Rejects any node that is not exactly this closed generic type, including null.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_005B)
		{
			TypedNodeInstance = syncMethodProxy_005B;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6>));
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
		// Base inputs come first, and only a null result lets the lookup reach the arguments.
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
			// Beyond Arg6 the index shrinks by 7, so 8 turns into 1, and null is returned.
			default:
				index -= 7;
				return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	/// <summary>
	/// Initialize all sync members in this DataModel.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		// Creates the base members, then the seven references, which were null until now.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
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
		// Slots 0 to 4 are inherited and 5 to 11 are Arg0 to Arg6. An index of 12 or more throws.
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

	// Returns a fresh model with nothing bound.
	public static SyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6>();
	}
}
