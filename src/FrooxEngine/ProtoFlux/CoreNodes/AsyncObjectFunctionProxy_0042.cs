/*
 * Defines two asynchronous function node wrappers sharing one name, one taking seven arguments and
 * one taking eight, each holding a synchronized reference per argument source and an object output
 * for the awaited result. In both, T0 and T2 to T5 (and T7 in the eight-argument form) are
 * unmanaged and link to value outputs, while T1 and T6 link to object outputs. Each wrapper binds
 * one runtime node through Instantiate or AssociateInstanceInternal, keeps it in TypedNodeInstance
 * and drops it in ClearInstance. Inputs and outputs are looked up by letting the base class
 * consume its share of the index before this class's own members are numbered from zero.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
	{
		get;
		private set;
	}
	// Returns null while no runtime node is bound.
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Throws if a node is already bound, so ClearInstance must run before a second call; the new
	// node is kept even when the cast to N yields null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}
	// Accepts only a node of exactly this seven-argument generic type; anything else throws
	// ArgumentException and leaves TypedNodeInstance untouched.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Seven, matching the cases Arg0 to Arg6 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// After the base class has reduced the index by its own inputs, 0 to 6 select Arg0 to Arg6. A
	// remaining index of 9 is lowered to 2 and null is returned, so the caller can continue
	// counting past these seven inputs.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef inputInternal)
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
			index -= 7;
			return null;
		}
	}
	// A remaining 0 selects Result; otherwise the index drops by one and null is returned for the
	// caller to continue.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput outputInternal)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}
	public override string NodeName => "Async Function Proxy";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	// Members 0 to 4 come from the base, 5 to 11 are Arg0 to Arg6 and 12 is Result, one fewer than
	// the eight-argument form; other indices throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => base.Next, 
			4 => base.Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			12 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	// Static factory returning a fresh wrapper; TypedNodeInstance stays null until Instantiate or
	// AssociateInstanceInternal runs.
	public static AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Same shape as the class above with an extra unmanaged argument T7, linked to a value output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// As in the seven-argument form, binding twice without ClearInstance throws, and a failed cast
	// to N returns null while the node stays stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}
	// Only an eight-argument node of this exact generic type is accepted; a seven-argument one
	// throws.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Eight, matching Arg0 to Arg7 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// Remaining indices 0 to 7 select Arg0 to Arg7; for example a remaining 8 is reduced to 0 and
	// null is returned, telling the caller the index lies beyond this class.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef inputInternal)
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
		case 7:
			return Arg7;
		default:
			index -= 8;
			return null;
		}
	}
	// A remaining 0 selects Result; any other index is lowered by one and null returned.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput outputInternal)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}
	public override string NodeName => "Async Function Proxy";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	// Numbering shifts by one against the seven-argument form: Arg7 takes 12 and Result moves to
	// 13; other indices throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => base.Next, 
			4 => base.Method, 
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
	// Static factory returning a fresh, unbound wrapper of this eight-argument type.
	public static AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
