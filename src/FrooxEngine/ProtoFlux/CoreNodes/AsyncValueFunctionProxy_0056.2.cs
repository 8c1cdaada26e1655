/*
 * Connects a data-model component to a single runtime async function-proxy node for an
 * eight-argument delegate that yields Task of TResult. TypedNodeInstance holds that node.
 * Instantiate creates it, AssociateInstanceInternal adopts an existing one, and ClearInstance
 * drops it so Instantiate may run again. The ArgN references supply the delegate arguments and
 * Result exposes the awaited value. The input and output lookups and GetSyncMember all place this
 * class's members after the base class's members.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using Renderite.Shared;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using FrooxEngine.ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T3, T5, T7 and TResult are unmanaged and are wired through value outputs. T1, T2, T4 and T6
/// go through object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueUnwrappedShortHands)]
public class AsyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override string NodeName => "Async Function Proxy";

	// TypedNodeInstance must be null here, otherwise this throws. Because the result is cast with
	// as, a mismatched N returns null even though the node was created and stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of any other type, or a null node, fails the pattern match and causes an
		// ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Each reference points at another node's output that supplies the matching delegate argument.
	// It may stay unset.
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public NodeValueOutput<TResult> Result;

	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// The base class resolves its inputs first. Indices 0 to 7 then select Arg0 to Arg7, and
	// anything past them is reduced by 8 before null is returned. For example, 8 becomes 0 for a
	// further subclass.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input is not null)
		{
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
				index -= 8;
				return null;
		}
	}

	// Index 0 selects Result. Otherwise one is subtracted, so 1 becomes 0 for whatever comes next.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		if (index == 0)
		{
			return Result;
		}
		--index;
		return null;
	}

	// Base members are created before these fields. The lookups and GetSyncMember read these
	// fields, so they are null until this runs.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Slots 0 to 4 belong to the base class and 5 to 13 follow the field declarations. Any other
	// index throws ArgumentOutOfRangeException.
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

	// Creates a fresh component with the parameterless constructor.
	public static AsyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
