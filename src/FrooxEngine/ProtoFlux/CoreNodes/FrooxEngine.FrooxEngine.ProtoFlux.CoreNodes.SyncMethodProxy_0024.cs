/*
 * Wraps a runtime method-proxy node of the same name from global::FrooxEngine.ProtoFlux.CoreNodes
 * in a synced component for a seven-parameter Action. Each ArgN reference points at the node
 * output that supplies parameter N. Instantiate or AssociateInstanceInternal binds the runtime
 * node into TypedNodeInstance, and ClearInstance unbinds it. Input lookups ask the base class
 * first and then fall through to Arg0 to Arg6.
 */
using FrooxEngine.ProtoFlux;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.FrooxEngine_ProtoFlux_Runtimes_Execution)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second creation is refused until ClearInstance runs. AssociateInstanceInternal has no
		// such check and overwrites.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = syncMethodProxy_;
		// The node is stored before the as-cast, so it stays bound even when N cannot hold it and
		// null is returned.
		return syncMethodProxy_ as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_;
		// Null, or a node of any other type, fails the cast and reaches the ArgumentException,
		// leaving an earlier binding in place.
		if ((syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6>) != null)
		{
			TypedNodeInstance = syncMethodProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Reached only when the base found nothing, with index now relative to Arg0. An index of 9
		// misses every case, drops to 2 and yields null.
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			default:
				index -= 7;
				return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0024()
		: base()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are the base's members and 5 to 11 are Arg0 to Arg6. Any other value,
		// negatives included, throws.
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

	public static SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6>();
	}
}
