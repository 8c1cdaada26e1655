/*
 * Holds a seven-argument data-model wrapper over the runtime node of the same name in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. T1, T4 and T6 are unconstrained and link to object
 * outputs, while the unmanaged T0, T2, T3 and T5 link to value outputs. The node is created once
 * by Instantiate or adopted by AssociateInstanceInternal, and released by ClearInstance.
 */
using FrooxEngine;
using System;
using FrooxEngine.FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Argument types follow Action&lt;T0..T6&gt;. The unmanaged constraints decide which Arg fields
/// use value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	/// <summary>
	/// T1 is unconstrained here, so argument 1 is an object output, unlike the value output used in
	/// the other variants.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws if a node already exists. Otherwise it stores the new node, and the "as N" cast can
	/// return null for an incompatible N.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_0052 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = syncMethodProxy_0052;
		return syncMethodProxy_0052 as N;
	}

	/// <summary>
	/// Accepts only this exact runtime node type and throws ArgumentException for any other node or
	/// null.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance;
		if ((typedNodeInstance = (node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6>)) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6>).ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;

	/// <summary>
	/// The base class resolves first. Local indices 0 to 6 then select Arg0 to Arg6.
	/// </summary>
	protected override ISyncRef? GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
		default:
			// Unmatched indices are reduced by seven. For example, 7 becomes 0, and null is
			// returned.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0052()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
	}

	/// <summary>
	/// Five inherited members at indices 0 to 4 precede Arg0 to Arg6 at 5 to 11. Anything higher
	/// throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Next;
		case 4:
			return Method;
		case 5:
			return Arg0;
		case 6:
			return Arg1;
		case 7:
			return Arg2;
		case 8:
			return Arg3;
		case 9:
			return Arg4;
		case 10:
			return Arg5;
		case 11:
			return Arg6;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Returns a fresh wrapper of this class. The runtime node is created separately through
	/// Instantiate.
	/// </summary>
	public new static SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6>();
	}
}
