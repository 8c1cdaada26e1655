/*
 * Wraps the eight-argument Method Proxy runtime node of the same name as a synced data-model
 * component whose method type is an Action over T0 to T7. Each parameter has a SyncRef to some
 * node's output. Value outputs are used for the unmanaged T2, T4, T5 and T7, and object outputs
 * for T0, T1, T3 and T6. The typed node instance is set by Instantiate or
 * AssociateInstanceInternal and reset by ClearInstance. Input and sync-member lookups place the
 * eight refs after those of the base class.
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
public partial class SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
	where T2 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where T7 : unmanaged
{
	/// <summary>
	/// Written with global:: because, inside this namespace, FrooxEngine resolves to the nested
	/// FrooxEngine.FrooxEngine namespace and the plain class name resolves to this wrapper.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7>);

	/// <summary>
	/// Holds the runtime node; null before Instantiate or AssociateInstanceInternal and after
	/// ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// One ref per Action parameter, Arg0 through Arg7 in order; the unmanaged parameters T2, T4,
	/// T5 and T7 get value outputs.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;

			public SyncRef<INodeObjectOutput<T1>> Arg1;

			public SyncRef<INodeValueOutput<T2>> Arg2;

			public SyncRef<INodeObjectOutput<T3>> Arg3;

			public SyncRef<INodeValueOutput<T4>> Arg4;

			public SyncRef<INodeValueOutput<T5>> Arg5;

			public SyncRef<INodeObjectOutput<T6>> Arg6;

			public SyncRef<INodeValueOutput<T7>> Arg7;


	public override N Instantiate<N>()
	{
		// A second Instantiate throws until ClearInstance has reset the stored node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = node;
		// TypedNodeInstance is assigned first, so an N the node does not convert to yields null
		// here while the node stays recorded.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The pattern match rejects null and any node with other type arguments, leaving the
		// existing instance in place before the throw.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		// Resets only the stored reference, so a later Instantiate can create a fresh node.
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds eight inputs, one per argument, on top of the base count; this must match the cases in
	/// GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

#pragma warning disable CS8764
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base sees the index first and may consume its own inputs; if it returns non-null,
		// that input is the answer.
		ISyncRef? baseResult = base.GetInputInternal(ref index);
        if (baseResult != null)
        {
            return baseResult;
        }
        // From here the index is relative to the first argument: 0 is Arg0 and 7 is Arg7.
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

		// Not found here, so this class's eight inputs are subtracted for the next consumer; an
		// index of 10 becomes 2.
		index -= 8;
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
		// Base members are set up before the eight argument refs are created.
		base.InitializeSyncMembers();
				Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 4 are the inherited members and 5 to 12 are Arg0 to Arg7 in declaration
		// order; any other index throws ArgumentOutOfRangeException, so a new argument needs its
		// own case.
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
	/// Static factory that hides the base member of the same name and simply runs the parameterless
	/// constructor.
	/// </summary>
	public new static SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
