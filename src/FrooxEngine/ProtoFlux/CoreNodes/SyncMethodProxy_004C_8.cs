/*
 * Wraps the eight-argument Method Proxy runtime node of the same name as a synced data-model
 * component whose method type is an Action over T0 to T7. Each argument is a SyncRef to another
 * node's output. Value outputs serve the unmanaged T0, T1, T4, T5 and T7, and object outputs serve
 * T2, T3 and T6. Instantiate or AssociateInstanceInternal stores the typed node and ClearInstance
 * removes it. Input and sync-member indices list the eight refs after the base class's entries.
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
public partial class SyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where T7 : unmanaged
{
	/// <summary>
	/// The global:: prefix is needed because, inside this namespace, FrooxEngine resolves to the
	/// nested FrooxEngine.FrooxEngine namespace and the plain class name resolves to this wrapper.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7>);

	/// <summary>
	/// Null until a node is created or associated, and again once ClearInstance has run.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Arg0 to Arg7 follow the Action's parameter order; the unmanaged T0, T1, T4, T5 and T7 get
	/// value outputs and the others get object outputs.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;

			public SyncRef<INodeValueOutput<T1>> Arg1;

			public SyncRef<INodeObjectOutput<T2>> Arg2;

			public SyncRef<INodeObjectOutput<T3>> Arg3;

			public SyncRef<INodeValueOutput<T4>> Arg4;

			public SyncRef<INodeValueOutput<T5>> Arg5;

			public SyncRef<INodeObjectOutput<T6>> Arg6;

			public SyncRef<INodeValueOutput<T7>> Arg7;


	public override N Instantiate<N>()
	{
		// Refuses to overwrite a stored node; call ClearInstance before instantiating again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = node;
		// Since the node is stored before the cast, asking for an N it does not convert to returns
		// null yet leaves the node recorded.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Null or a node of any other type or type arguments fails this match and hits the throw
		// below, without touching the current instance.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		// Only the reference is cleared; the next Instantiate can then build a new node.
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight inputs are added, one per argument, beyond the base count; this must agree with the
	/// cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

#pragma warning disable CS8764
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base is asked first and may consume the index for its own inputs; a non-null result
		// means the input is the base's.
		ISyncRef? baseResult = base.GetInputInternal(ref index);
        if (baseResult != null)
        {
            return baseResult;
        }
        // The index now counts from the first argument, so 0 returns Arg0 and 7 returns Arg7.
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
		}

		// Past the last argument, eight is subtracted so a further lookup continues from there; 11
		// becomes 3.
		index -= 8;
		return null;
	}
#pragma warning restore CS8764

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_004C() : base()
	{
	}

	/// <summary>
	/// Initializes the sync member fields of this component.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		// Base members are initialized before the eight argument refs are created.
		base.InitializeSyncMembers();
				Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Entries 0 to 4 are the inherited members and 5 to 12 are Arg0 to Arg7 in declaration
		// order; anything else throws ArgumentOutOfRangeException, so a new argument needs its own
		// case.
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
			case 12: return Arg7;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}


	/// <summary>
	/// Static factory that hides the base member of the same name and only runs the parameterless
	/// constructor.
	/// </summary>
	public new static SyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
