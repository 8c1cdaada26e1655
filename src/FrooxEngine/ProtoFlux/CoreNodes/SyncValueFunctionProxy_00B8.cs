using System;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine;
using Elements.Core;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Arguments 0, 1, 2 and 6 and the result are plain values, so their type parameters carry the
/// unmanaged constraint and they bind through INodeValueOutput. Arguments 3, 4, 5 and 7 are object
/// references with no constraint and bind through INodeObjectOutput.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.AllowMixed)]
public class SyncValueFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
where T0 : unmanaged
where T1 : unmanaged
where T2 : unmanaged
where T6 : unmanaged
where TResult : unmanaged
{
	/// <summary>
	/// The first argument
	/// </summary>	
	public SyncRef<INodeValueOutput<T0>> Arg0;

	/// <summary>
	/// The second argument
	/// </summary>	
	public SyncRef<INodeValueOutput<T1>> Arg1;

	/// <summary>
	/// The third argument
	/// </summary>	
	public SyncRef<INodeValueOutput<T2>> Arg2;

	/// <summary>
	/// The fourth argument
	/// </summary>	
	public SyncRef<INodeObjectOutput<T3>> Arg3;

	/// <summary>
	/// The fifth argument
	/// </summary>	
	public SyncRef<INodeObjectOutput<T4>> Arg4;

	/// <summary>
	/// The sixth argument
	/// </summary>	
	public SyncRef<INodeObjectOutput<T5>> Arg5;

	/// <summary>
	/// The seventh argument
	/// </summary>	
	public SyncRef<INodeValueOutput<T6>> Arg6;

	/// <summary>
	/// The eight argument
	/// </summary>	
	public SyncRef<INodeObjectOutput<T7>> Arg7;

	/// <summary>
	/// The result of the Function:
	/// </summary>	
	public NodeValueOutput<TResult> Result;

	/// <summary>
	/// The proxied node type
	/// </summary>	
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// Typed node instance
	/// </summary>	
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	/// <summary>
	/// The node instance
	/// </summary>	
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Instantiates the node
	/// </summary>	
	public override N Instantiate<N>()
	{
		// Each proxy owns at most one node. ClearInstance must run before a second Instantiate, or
		// this throws.
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		// If N is not a type the new node can be cast to, the caller gets null, but the instance
		// is still recorded.
		return instance as N;
	}

	/// <summary>
	/// Associates an existing instance
	/// </summary>	
	protected override void AssociateInstanceInternal(INode node)
	{
		// Only the exact closed generic node type is accepted. On a mismatch, the previously held
		// instance is left unchanged.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	/// <summary>
	/// Clears the node instance reference
	/// </summary>	
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The node input count
	/// </summary>	
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// The node output count
	/// </summary>	
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Gets an input by index
	/// </summary>	
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class takes the lowest indices first. By here, index has been reduced by the
		// base's own input count, so case 0 means Arg0.
		var __result = base.GetInputInternal(ref index);
		if (__result != null) return __result;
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
			// Shifting by this class's 8 inputs keeps the index relative for any caller further
			// along the chain. For example, 10 arriving here leaves 2.
			index -= 8;
			return null;
		}
	}

	/// <summary>
	/// Gets an output by index
	/// </summary>	
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var __result = base.GetOutputInternal(ref index);
		if (__result != null) return __result;
		switch (index)
		{
		case 0:
			return Result;
		default:
			// Same scheme as the inputs, shifting by the single Result output.
			index -= 1;
			return null;
		}
	}

	/// <summary>
	/// The node name
	/// </summary>	
	public override string NodeName => "Function Proxy";

	/// <summary>
	/// Instantiates the node's sync members
	/// </summary>	
	protected override void InitializeSyncMembers()
	{
		// The base members must exist before the arguments are created, because GetSyncMember
		// returns them at indices 0 to 4.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}
	/// <summary>
	/// Gets a sync member by index
	/// </summary>	
	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are the base members, 5 to 12 are Arg0 to Arg7, and 13 is Result.
		// Inserting a member shifts every later index, and anything past 13 throws.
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
		case 13:
			return Result;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
	}

	// Parameterless factory that returns a new proxy with no node attached.
	public static SyncValueFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncValueFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
