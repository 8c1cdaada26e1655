/*
 * Wraps a Func of eight arguments returning Task<TResult> as a data-model node that holds one
 * runtime node of the same name from the global FrooxEngine.ProtoFlux.CoreNodes namespace.
 * Argument slots are synced references to other nodes' outputs, and Result is an object output.
 * TypedNodeInstance is filled by Instantiate or AssociateInstanceInternal and emptied by
 * ClearInstance. Every index-based lookup handles the base class's members before this class's
 * own.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;

#pragma warning disable CS0109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Full3)]
public class AsyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	// T0, T1, T4, T5 and T6 carry the unmanaged constraint and reference value outputs. T2, T3 and
	// T7 reference object outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Only one runtime node can be bound at a time, so calling this again before ClearInstance
	// throws InvalidOperationException. The binding happens before the `as` cast, so a mismatched
	// N gives null while the node remains bound.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_008C = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_008C;
		return asyncObjectFunctionProxy_008C as N;
	}

	// This binds an existing node and overwrites any current one. A node of the wrong type throws
	// ArgumentException without changing TypedNodeInstance.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> obj = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (obj != null)
		{
			TypedNodeInstance = obj;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The base's inputs plus eight Arg inputs. This figure must match the cases in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// A non-null result means the index fell within the base's inputs. Otherwise index is read
		// as relative to this class, with 0 meaning Arg0.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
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
		}
		// Past the eight Arg inputs, the index is reduced for a further lookup. For example, 11
		// becomes 3 and null is returned.
		index -= 8;
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// Not Result, so one output is subtracted. For example, 3 becomes 2.
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy_008C()
	{
	}

	// Inherited members are created first through the base call. Each field assigned here is
	// handed out by GetSyncMember and would be null if skipped.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// Inherited members take 0 to 4, the eight arguments take 5 to 12 and Result takes 13. Any
	// other index throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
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
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory, equivalent to calling the parameterless constructor.
	public static AsyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
