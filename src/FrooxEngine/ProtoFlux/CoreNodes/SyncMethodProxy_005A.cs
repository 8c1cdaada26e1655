/*
 * Holds the argument wiring for a seven-argument runtime node of the same name as synchronized
 * references, and keeps at most one live node of that type. Instantiate builds the node only while
 * none is held, AssociateInstanceInternal attaches an existing one, and ClearInstance releases it.
 * Inputs are resolved through the base model before Arg0 to Arg6, and GetSyncMember exposes the
 * same fields after five inherited ones.
 */
#pragma warning disable CS0109
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T2 and T5 must be unmanaged and are wired through value outputs, while T1, T3, T4 and T6 go
/// through object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class SyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T2 : unmanaged where T5 : unmanaged
{
	public SyncMethodProxy_005A()
	{
	}

	/// <inheritdoc />
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	/// <inheritdoc />
	public override INode NodeInstance => TypedNodeInstance;

	/// <inheritdoc />
	public override N Instantiate<N>()
	{
		// Creating twice is refused, so ClearInstance must run before a new node can be made.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_005A = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = syncMethodProxy_005A;
		// The node is stored before the cast, so a mismatched N still leaves it held even though
		// null is returned.
		return syncMethodProxy_005A as N;
	}

	/// <inheritdoc />
	protected override void AssociateInstanceInternal(INode node)
	{
		// A node with different type arguments fails this test and causes an ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_005A)
		{
			TypedNodeInstance = syncMethodProxy_005A;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6>));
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
		// A non-null base result wins, and otherwise the index is taken as an offset into the
		// seven arguments.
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
			// For an index past Arg6 the count drops by 7, so an index of 9 becomes 2 for any
			// later lookup.
			default:
				index -= 7;
				return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncRef<INodeValueOutput<T0>> Arg0;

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
		// Runs after the base so that the inherited members exist before the arguments.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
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
		// This order lists the inherited members at 0 to 4 and the arguments at 5 to 11, and 12 or
		// more throws.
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

	// Builds an unbound instance with the parameterless constructor.
	public static SyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6>();
	}
}
