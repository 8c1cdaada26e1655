/*
 * Adapts an eight-argument async method proxy node to the data model, holding a runtime node whose
 * delegate takes T0 through T7 and returns Task. T0 and T7 carry the unmanaged constraint and bind
 * value outputs, while T1 through T6 bind object outputs. The runtime node is attached either by
 * Instantiate or by AssociateInstanceInternal and detached by ClearInstance. Lookups by index
 * place the inherited members before the eight arguments.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// The guard keeps one runtime node per component, and ClearInstance resets it.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7> __instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = __instance;
		// With an incompatible N the caller receives null, but the created node remains stored.
		return __instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7> __instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7>;
		// A successful cast replaces any previously held node. A failed cast throws and leaves the
		// old one untouched.
		if (__instance != null)
		{
			TypedNodeInstance = __instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Inherited inputs take precedence, and this class only answers when the base returned
		// null.
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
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
		case 7:
			return Arg7;
		default:
			// Indices past Arg7 drop by eight, so 11 becomes 3, leaving the remainder for whatever
			// searches next.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// Calling the base first keeps the inherited members ready before the eight argument
		// references are created.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		// The order matters: 0 to 4 are persistent, updateOrder, EnabledField, Next and Method,
		// and 5 to 12 are the arguments.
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
		case 12:
			return Arg7;
		default:
			// Indices outside 0 to 12 throw ArgumentOutOfRangeException.
			throw new ArgumentOutOfRangeException();
		}
	}

	// Returns a fresh component for the same type arguments. The runtime node is attached
	// separately through Instantiate or AssociateInstanceInternal.
	public static AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
