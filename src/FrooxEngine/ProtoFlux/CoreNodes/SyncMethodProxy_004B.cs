/*
 * Wraps the seven-argument Method Proxy runtime node of the same name as a synced data-model
 * component whose method type is an Action over T0 to T6. Each argument gets a SyncRef to another
 * node's output. T2, T4 and T5 must be unmanaged and use value outputs; the rest use object
 * outputs. Instantiate or AssociateInstanceInternal fills TypedNodeInstance, and ClearInstance
 * empties it. GetInputInternal and GetSyncMember expose the argument refs after the base class's
 * own inputs and members.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution;

#pragma warning disable CS0108, CS0114, CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.SignedIntegersWithCustom | GenericTypesAttribute.Group.Enums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public partial class SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
	where T2 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
{
	/// <summary>
	/// The global:: prefix is needed because inside this namespace the name FrooxEngine would
	/// resolve to the nested FrooxEngine.FrooxEngine namespace, and the bare class name would
	/// resolve to this wrapper.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6>);

	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	/// ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Arg0 to Arg6 feed the Action's parameters in order; the field type follows the constraints,
	/// with value outputs only for the unmanaged T2, T4 and T5.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;

			public SyncRef<INodeObjectOutput<T1>> Arg1;

			public SyncRef<INodeValueOutput<T2>> Arg2;

			public SyncRef<INodeObjectOutput<T3>> Arg3;

			public SyncRef<INodeValueOutput<T4>> Arg4;

			public SyncRef<INodeValueOutput<T5>> Arg5;

			public SyncRef<INodeObjectOutput<T6>> Arg6;


	public override N Instantiate<N>()
	{
		// An existing node is never replaced here; ClearInstance has to run before a second call
		// can succeed.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = node;
		// The node is stored before the cast, so if N is not a type the node converts to, the
		// caller receives null while TypedNodeInstance stays set.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only this exact generic node type with the same type arguments is accepted; any other
		// node, or null, falls through to the throw and leaves the current instance unchanged.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		// Only the reference is dropped, which lets Instantiate create a new node afterwards.
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven argument inputs follow whatever the base exposes, matching the seven cases in
	/// GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

#pragma warning disable CS8764
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The index goes to the base first, by ref, so it can answer for its own inputs; a
		// non-null result ends the lookup.
		ISyncRef? baseResult = base.GetInputInternal(ref index);
        if (baseResult != null)
        {
            return baseResult;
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
		}

		// The index is past this class's inputs, so seven is subtracted for any later consumer;
		// for example 9 leaves 2.
		index -= 7;
		return null;
	}
#pragma warning restore CS8764

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_004B() : base()
	{
	}

	/// <summary>
	/// Initializes the sync member fields of this component.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		// Base members are initialized before the seven argument refs are created.
		base.InitializeSyncMembers();
				Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are the inherited members and 5 to 11 are Arg0 to Arg6 in declaration
		// order; any other index throws, so a new argument needs a new case here in the same
		// order.
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			case 11: return Arg6;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}


	/// <summary>
	/// Static factory hiding a base member of the same name; it only calls the parameterless
	/// constructor.
	/// </summary>
	public new static SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6>();
	}
}
