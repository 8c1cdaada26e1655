/*
 * Wraps the seven-argument Method Proxy runtime node of the same name as a synced data-model
 * component whose method type is an Action over T0 to T6. Each parameter has a SyncRef to an
 * output of another node. T1, T4 and T5 must be unmanaged and use value outputs; T0, T2, T3 and T6
 * use object outputs. The typed node instance is set by Instantiate or AssociateInstanceInternal
 * and reset by ClearInstance. GetInputInternal and GetSyncMember list the seven refs after the
 * base class's own inputs and members.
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
public partial class SyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
	where T1 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
{
	/// <summary>
	/// Qualified with global:: because, inside this namespace, FrooxEngine resolves to the nested
	/// FrooxEngine.FrooxEngine namespace and the bare class name resolves to this wrapper.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6>);

	/// <summary>
	/// Null before Instantiate or AssociateInstanceInternal and after ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Arg0 to Arg6 correspond to the Action parameters in order; T1, T4 and T5 are unmanaged and
	/// so use value outputs.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;

			public SyncRef<INodeValueOutput<T1>> Arg1;

			public SyncRef<INodeObjectOutput<T2>> Arg2;

			public SyncRef<INodeObjectOutput<T3>> Arg3;

			public SyncRef<INodeValueOutput<T4>> Arg4;

			public SyncRef<INodeValueOutput<T5>> Arg5;

			public SyncRef<INodeObjectOutput<T6>> Arg6;


	public override N Instantiate<N>()
	{
		// Instantiating twice throws; the stored node must first be cleared with ClearInstance.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = node;
		// The assignment happens before the cast, so a mismatched N returns null while
		// TypedNodeInstance still holds the node.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only this node type with the same seven type arguments matches; null or any other node
		// reaches the throw and leaves the stored instance alone.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		// Drops the reference so Instantiate can create a new node.
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven argument inputs follow the base count, one per case in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

#pragma warning disable CS8764
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base receives the index by ref first so it can resolve its own inputs; a non-null
		// result is returned unchanged.
		ISyncRef? baseResult = base.GetInputInternal(ref index);
        if (baseResult != null)
        {
            return baseResult;
        }
        // From here 0 is Arg0 and 6 is Arg6, counted from the first argument.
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

		// Beyond the last argument, seven is taken off the index for any later consumer; for
		// example 12 becomes 5.
		index -= 7;
		return null;
	}
#pragma warning restore CS8764

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_004D() : base()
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
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 give the inherited members and 5 to 11 give Arg0 to Arg6 in declaration
		// order; other indices throw, so a new argument needs a new case in the same order.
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
	/// Static factory hiding a same-named base member; it simply calls the parameterless
	/// constructor.
	/// </summary>
	public new static SyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6>();
	}
}
