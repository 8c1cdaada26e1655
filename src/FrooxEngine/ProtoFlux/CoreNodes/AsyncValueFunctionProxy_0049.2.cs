/*
 * Wraps a runtime async function-proxy node from FrooxEngine.ProtoFlux.CoreNodes in a synced
 * data-model component with eight argument inputs and one value result. Instantiate creates the
 * runtime node, or AssociateInstanceInternal binds an existing one, and either keeps it in
 * TypedNodeInstance until ClearInstance empties it. The base class consumes input and output
 * indices first, and the remainder maps onto Arg0–Arg7 and Result.
 */
#pragma warning disable CS1591
using ProtoFlux.Core;
using System.Runtime.CompilerServices;
using FrooxEngine.ProtoFlux.CoreNodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.UnmanagedStructures | GenericTypesAttribute.Group.AdditionalTypes)]
public class AsyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult>
	: DataModelAsyncMethodProxy<global::System.Func<
		T0, 
		T1, 
		T2, 
		T3, 
		T4, 
		T5, 
		T6, 
		T7, 
		System.Threading.Tasks.Task<TResult>>>
	where T1 : unmanaged
	where T2 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where T7 : unmanaged
	where TResult : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// A second call throws until ClearInstance runs. The node is returned through an as cast, so
	/// an incompatible N yields null while TypedNodeInstance stays set.
	/// </summary>
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null) {
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	/// <summary>
	/// Any other node type, or null, throws ArgumentException and leaves TypedNodeInstance
	/// unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (typedNode != null) {
			TypedNodeInstance = typedNode;
			return;
		} else {
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}
	}
	public override void ClearInstance() => TypedNodeInstance = null;
	/// <summary>
	/// The 8 added here must equal the number of cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount+8;
	public override int NodeOutputCount => base.NodeOutputCount+1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base subtracts its own inputs from index, so a remaining 3 returns Arg3.
		var input = base.GetInputInternal(ref index);
		if (input != null) {
			return input;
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
			// A remaining 10 becomes 2 and null is returned, so the caller can continue past these
			// inputs.
			index -= 8;
			break;
		}
		return null;
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (output != null) {
			return output;
		}
		if (index == 0)
		{
			return Result;
		}
		index -= 1;
		return null;
	}
	public override string NodeName => "Async Function Proxy";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new();
		Arg1 = new();
		Arg2 = new();
		Arg3 = new();
		Arg4 = new();
		Arg5 = new();
		Arg6 = new();
		Arg7 = new();
		Result = new();
	}

	/// <summary>
	/// Slots 0–4 are base-class members, 5–12 are Arg0–Arg7 and 13 is Result. Inserting a field
	/// shifts every later slot, and any other index throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index) {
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
		case 13: return Result;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
	}
	/// <summary>
	/// Creates the wrapper itself, not the runtime node that Instantiate builds.
	/// </summary>
	public static AsyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
