/*
 * Presents the runtime async method proxy node, which calls a Task-returning delegate of eight
 * arguments, as a synced component. There is one SyncRef per argument. Only T2 and T4 are
 * constrained to unmanaged and read from value outputs, while the other six read from object
 * outputs. TypedNodeInstance holds the single bound runtime node between Instantiate or
 * AssociateInstanceInternal and ClearInstance. Input and sync-member indices put the arguments
 * after the base members.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS1591 // Disable warnings about missing documentation comment blocks
#pragma warning disable CS1587 // Disable warnings about XML documentation not being placed on valid language elements

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.StructFields)]
public class AsyncMethodProxy_00EB<
	T0,
	T1,
	T2,
	T3,
	T4,
	T5,
	T6,
	T7
> : DataModelAsyncMethodProxy<
    Func<
		T0,
		T1,
		T2,
		T3,
		T4,
		T5,
		T6,
		T7,
		Task
    >
> where T2 : unmanaged where T4 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7>? TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;
	
	/// <summary>
	/// Throws InvalidOperationException when a node is already bound, so ClearInstance must run
	/// before re-creating it. The node is kept even if the as cast to N gives null.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Any non-matching node type throws ArgumentException, and the old binding survives.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
	}

	public override void ClearInstance() => TypedNodeInstance = null;
	
	public override int NodeInputCount => base.NodeInputCount + 8;
	/// <summary>
	/// The base resolves the shared index first. A null result leaves a local index, so 7 yields
	/// Arg7. Beyond the arguments, 8 is subtracted and null is returned; for example, 11 leaves 3
	/// for further lookup.
	/// </summary>
	protected override ISyncRef? GetInputInternal(ref int index)
	{
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput is not null)
			return baseInput;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
		}
		index -= 8;
		return null;
	}

	public override string NodeName => "Async Method Proxy";

	#line hidden
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
	}

	/// <summary>
	/// Indices 0 to 4 are the base members, 5 to 12 are Arg0 to Arg7 in delegate order, and other
	/// values throw ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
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
		12 => Arg7,
		_ => throw new ArgumentOutOfRangeException()
	};
	#line default
	/// <summary>
	/// Static factory only; Instantiate is still needed for the runtime node.
	/// </summary>
	public static AsyncMethodProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new AsyncMethodProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7>();
}
