/*
 * Keeps the synced data-model side of the node type with the same name in
 * global::FrooxEngine.ProtoFlux.CoreNodes, for a Func of eight arguments returning TResult.
 * Instantiate creates that node once, AssociateInstanceInternal binds one made elsewhere, and
 * ClearInstance drops it, so TypedNodeInstance is the only state these methods share. Input and
 * output lookups let the base class see the index first and map what is left onto Arg0 to Arg7 and
 * Result.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
using Elements.Core;
#pragma warning disable CS0108, CS0169, CS0162, CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Complex)]
public class SyncValueFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public SyncRef<INodeObjectOutput<T7>> Arg7;
	public NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		// Calling this a second time without ClearInstance in between throws, so a wrapper holds
		// at most one node that it created.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// Only this exact generic node type is accepted; any other node throws and leaves
		// TypedNodeInstance unchanged. Unlike Instantiate, this replaces an existing instance
		// without complaint.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// The added 8 must equal the argument cases in GetInputInternal, and the added 1 the single
	/// Result case in GetOutputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
		}
		switch (index)
		{
			case 0:
			{
				return Arg0;
			}
			case 1:
			{
				return Arg1;
			}
			case 2:
			{
				return Arg2;
			}
			case 3:
			{
				return Arg3;
			}
			case 4:
			{
				return Arg4;
			}
			case 5:
			{
				return Arg5;
			}
			case 6:
			{
				return Arg6;
			}
			case 7:
			{
				return Arg7;
			}
			default:
			{
				// Past this class's eight inputs, the index drops by eight so the caller can keep
				// counting; for example, 10 becomes 2 and null is returned.
				index -= 8;
				return null;
			}
		}
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var result = base.GetOutputInternal(ref index);
		if (result != null)
		{
			return result;
		}
		if (index == 0)
		{
			return Result;
		}
		index -= 1;
		return null;
	}
	public override string NodeName => "Function Proxy";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are inherited members and 5 to 13 are this class's fields in declaration
		// order; any other index, such as 14 or -1, throws. Adding a field shifts this table.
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

	/// <summary>
	/// Builds the wrapper itself, not the node, which only Instantiate or AssociateInstanceInternal
	/// supplies.
	/// </summary>
	public static SyncValueFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		=> new SyncValueFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
