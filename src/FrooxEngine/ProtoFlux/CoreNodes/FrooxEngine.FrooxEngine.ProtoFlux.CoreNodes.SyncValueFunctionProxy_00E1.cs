/*
 * Pairs with the node class of the same name under global::FrooxEngine.ProtoFlux.CoreNodes and
 * stores its eight argument links and one result output as synced members. TypedNodeInstance is
 * set either by Instantiate, which creates the node, or by AssociateInstanceInternal, which adopts
 * a node that already exists. ClearInstance resets it. Index lookups for inputs, outputs and sync
 * members all rely on a fixed order of these members.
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
public class SyncValueFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public SyncRef<INodeObjectOutput<T7>> Arg7;
	public NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		// Creation is allowed only while no node is held, whether that node was created here or
		// adopted.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		// The new node is stored even if the as cast gives the caller null for an N that the node
		// cannot convert to.
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}
	/// <summary>
	/// This drops only the reference, which lets a later Instantiate create a fresh node.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
		}
		// After the base call, index counts from this class's first argument, so 0 is Arg0 and 7
		// is Arg7.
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
				// Subtracting this class's eight inputs keeps out-of-range lookups consistent with
				// NodeInputCount; for example, 9 leaves as 1.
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
		// Result is this class's only output, at position 0.
		if (index == 0)
		{
			return Result;
		}
		// Any higher index drops by one and yields null; for example, 3 becomes 2.
		index -= 1;
		return null;
	}
	public override string NodeName => "Function Proxy";
	protected override void InitializeSyncMembers()
	{
		// The base members must exist first, because GetSyncMember places them at indices 0 to 4,
		// ahead of the fields created below.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}
	/// <summary>
	/// The switch order mirrors the field declarations; reordering either one alone would make
	/// index 5 to 13 return the wrong member.
	/// </summary>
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

	public static SyncValueFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		=> new SyncValueFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
