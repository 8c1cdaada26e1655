/*
 * Wraps an eight-argument function returning an object as a node whose connections live in sync
 * members. Only T1, T3 and T5 are unmanaged and read from value outputs; T0, T2, T4, T6 and T7
 * read from object outputs, and Result carries TResult. Index lookups for inputs, outputs and sync
 * members place these members after the base class's own. Instantiate or AssociateInstanceInternal
 * bind one runtime node, and it stays bound until ClearInstance drops it.
 */
using Elements.Core;
using Elements.Data;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Extended)]
public class SyncObjectFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
	where T1 : unmanaged
	where T3 : unmanaged
	where T5 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
	/// <summary>
	/// This and Instantiate refer to the namesake type in global::FrooxEngine.ProtoFlux.CoreNodes,
	/// not this class from FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// A second call throws unless ClearInstance ran in between. The node is stored before the
	/// cast, so an N it does not fit returns null yet leaves the node bound.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = typedNode;
		return typedNode as N;
	}
	/// <summary>
	/// Null or a node of another type throws ArgumentException, leaving any existing binding as it
	/// was.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Has to equal the eight cases in GetInputInternal, just as the one in NodeOutputCount matches
	/// the Result case in GetOutputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	/// <summary>
	/// The base class answers first; when it returns nothing, index is local to this class's
	/// arguments, so 0 gives Arg0 and 7 gives Arg7.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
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
			// Removes the eight local slots so lookup can continue past them, e.g. 9 leaves as 1
			// with null.
			index -= 8;
			return null;
		}
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput result)
		{
			return result;
		}
		if (index == 0)
		{
			return Result;
		}
		// The single output works the same way: 1 leaves as 0 with null.
		index--;
		return null;
	}
	public override string NodeName => "Function Proxy";
	public SyncObjectFunctionProxy_00D5()
	{
	}
	/// <summary>
	/// Runs the base setup first; before this, Arg0 to Arg7 and Result are still null.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// 0 to 4 are the base's persistent, updateOrder, EnabledField, Next and Method, 5 to 12 are
	/// Arg0 to Arg7, and 13 is Result; anything else throws ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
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
			13 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	/// <summary>
	/// Does nothing more than call the empty constructor.
	/// </summary>
	public static SyncObjectFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
