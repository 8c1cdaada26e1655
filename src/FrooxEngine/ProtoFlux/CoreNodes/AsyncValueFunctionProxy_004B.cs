/*
 * Exposes the runtime AsyncValueFunctionProxy_004B node as a synced component with seven argument
 * references and one value output. TypedNodeInstance is filled once by Instantiate or
 * AssociateInstanceInternal and emptied by ClearInstance. Input and output indices pass through
 * the base class before mapping onto Arg0–Arg6 and Result.
 */
#pragma warning disable CS1591
using ProtoFlux.Core;
using System.Runtime.CompilerServices;
using FrooxEngine.ProtoFlux.CoreNodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.UnmanagedStructures | GenericTypesAttribute.Group.AdditionalTypes)]
public class AsyncValueFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, TResult>
	: DataModelAsyncMethodProxy<global::System.Func<
		T0, 
		T1, 
		T2, 
		T3, 
		T4, 
		T5, 
		T6, 
		System.Threading.Tasks.Task<TResult>>>
	where T2 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where TResult : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	
	/// <summary>
	/// Owned output for the awaited result, while the Arg fields point at other nodes' outputs.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Throws when a node already exists. A failed as cast to N returns null with the node still
	/// stored.
	/// </summary>
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null) {
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	/// <summary>
	/// Binds an existing node, throwing ArgumentException for any other type.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, TResult>;
		if (typedNode != null) {
			TypedNodeInstance = typedNode;
			return;
		} else {
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}
	}
	public override void ClearInstance() => TypedNodeInstance = null;
	/// <summary>
	/// Must stay equal to the seven cases handled in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount+7;
	public override int NodeOutputCount => base.NodeOutputCount+1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base moves index past its own inputs, so a remaining 5 returns Arg5.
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
		default:
			// For example, 8 becomes 1 and null is returned to signal the index lies beyond these
			// inputs.
			index -= 7;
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
		// Non-zero indices are shifted past Result.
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
		Result = new();
	}

	/// <summary>
	/// Slots 0–4 come from the base class, 5–11 are Arg0–Arg6 and 12 is Result, and anything else
	/// throws.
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
		case 12: return Result;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
	}
	/// <summary>
	/// Creates a new wrapper without a runtime node.
	/// </summary>
	public static AsyncValueFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncValueFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
