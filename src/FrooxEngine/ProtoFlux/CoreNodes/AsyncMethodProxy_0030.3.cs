/*
 * Same wrapper shape as the seven-argument variant, widened to an eight-argument Task-returning
 * delegate. T0–T3, T6 and T7 are unmanaged and bind to value outputs, while T4 and T5 bind to
 * object outputs. A runtime node is either created once through Instantiate or attached through
 * AssociateInstanceInternal, then released by ClearInstance. Input lookup lets the base resolve
 * first and then maps the eight argument slots. Sync-member lookup numbers the base members first
 * and the arguments after them.
 */
using System;
using System.Threading.Tasks;


using Elements.Core;


using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)(3))]
public class AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5,T6,T7>: DataModelAsyncMethodProxy<Func<T0,T1,T2,T3,T4,T5,T6,T7,global::System.Threading.Tasks.Task>> where T0: unmanaged where T1: unmanaged where T2: unmanaged where T3: unmanaged where T6: unmanaged where T7: unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5,T6,T7>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5,T6,T7> TypedNodeInstance
	{
		get;
		private set;
	} = null!;
	public override INode NodeInstance => TypedNodeInstance;
	// Throws if a node is already held, so creation cannot silently replace an existing instance.
	// The typed node is stored before the cast to N, so a failed cast still leaves it set.
	public override N Instantiate<N>() where N : class
	{
		if(TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5,T6,T7>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// The pattern match fails for null or for any other node type, which makes the method
		// throw.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5,T6,T7> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5,T6,T7>)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null!;
	}
	// Adds one input per argument field and has to agree with the eight cases below.
	public override int NodeInputCount => base.NodeInputCount + 8;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first; a non-null result ends the lookup here.
		var baseInput = base.GetInputInternal(ref index);
		if(baseInput != null) return baseInput;
		switch(index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
			// Unmatched indices drop by eight before null is returned; for example, an index of 10
			// becomes 2 for the next lookup.
			default:
				index -= 8;
				return null;
		}
	}	
	public override string NodeName => "Async Method Proxy";
	protected override void InitializeSyncMembers()
	{
		// The base initialization runs first, then one reference is allocated per argument. T4 and
		// T5 use object-output references, and the rest use value-output references.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 return base members and 5 to 12 return Arg0 to Arg7 in order, so an index
		// maps to the argument at its value minus 5.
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
			case 12:
				return Arg7;
			// Negative indices or those above 12 throw.
			default:
				throw new ArgumentOutOfRangeException();
		}
	}	
	public static AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5,T6,T7> __New() {return new AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5,T6,T7>();}
}
