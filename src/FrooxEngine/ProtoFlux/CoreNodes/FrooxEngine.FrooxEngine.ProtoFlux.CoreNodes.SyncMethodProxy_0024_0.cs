/*
 * Binds a runtime method-proxy node of the same name from global::FrooxEngine.ProtoFlux.CoreNodes
 * to a synced component for an eight-parameter Action, with Arg0 to Arg7 naming the outputs that
 * feed each parameter. TypedNodeInstance holds the runtime node: Instantiate creates it,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance drops it. GetInputInternal
 * and GetSyncMember both list the base's entries ahead of the arguments.
 */
using FrooxEngine.ProtoFlux;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.FrooxEngine_ProtoFlux_Runtimes_Execution)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws while a node is still bound, so ClearInstance must come between two calls.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = syncMethodProxy_;
		// The as-cast returns null for an incompatible N, but the new node is already bound.
		return syncMethodProxy_ as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_;
		// Any mismatch, including null, throws without touching the current TypedNodeInstance.
		if ((syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7>) != null)
		{
			TypedNodeInstance = syncMethodProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight argument inputs follow however many inputs the base class exposes.
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// The base declined the index, so 0 to 7 select the arguments. An index of 10 falls to
		// default, becomes 2 and returns null.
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
			default:
				index -= 8;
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
		// The Arg fields stay null until this runs, so earlier GetSyncMember calls for 5 to 12
		// return null.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The fixed order is persistent, updateOrder, EnabledField, Next and Method, then Arg0 to
		// Arg7 at 5 to 12. Other indices throw.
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
			12 => Arg7, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
