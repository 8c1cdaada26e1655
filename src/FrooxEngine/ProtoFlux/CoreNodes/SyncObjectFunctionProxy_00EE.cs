/*
 * Represents an eight-parameter data-model method call as a ProtoFlux node. Each argument is a
 * synced reference to another node's output, and the return value is an object output. The class
 * holds at most one runtime node: Instantiate creates it, AssociateInstanceInternal binds an
 * existing one, and ClearInstance drops it. Input and output lookups let the base class answer
 * first, then resolve this class's own slots by a local index.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T0 and T4 are constrained to unmanaged, so Arg0 and Arg4 reference value outputs while the
/// other six, Arg1 included, reference object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T4 : unmanaged
{
	// Arg0 through Arg7 follow the delegate's parameter order; each is a synced reference to the
	// output of the node that supplies that argument.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	// Names the runtime node type in the global FrooxEngine.ProtoFlux.CoreNodes namespace, which
	// is a different class from this one in FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		}
	}

	// Null until Instantiate or AssociateInstanceInternal sets it, and set back to null by
	// ClearInstance; NodeInstance returns it as a plain INode.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	// Fails with InvalidOperationException if an instance is already held, so ClearInstance must
	// run before a second call.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = typedNode;
		// The as cast gives null when N does not fit the node type; TypedNodeInstance is already
		// set either way.
		return typedNode as N;
	}

	// Binds a node created elsewhere; a node of any other type, or null, raises ArgumentException
	// and leaves the current instance unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>).ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 8;
		}
	}

	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	// Lets the base class claim the index first; if it returns null, index is read as local to
	// this class, so 0 to 7 give Arg0 to Arg7.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		global::FrooxEngine.ISyncRef result;
		if (inputInternal != null)
		{
			result = inputInternal;
		}
		else
		{
			switch (index)
			{
			case 0:
				result = Arg0;
				break;
			case 1:
				result = Arg1;
				break;
			case 2:
				result = Arg2;
				break;
			case 3:
				result = Arg3;
				break;
			case 4:
				result = Arg4;
				break;
			case 5:
				result = Arg5;
				break;
			case 6:
				result = Arg6;
				break;
			case 7:
				result = Arg7;
				break;
			default:
				// Shifting by eight passes the leftover index onward: for example, a local 11
				// returns null and leaves index at 3.
				index -= 8;
				result = null;
				break;
			}
		}
		return result;
	}

	// One local slot: 0 is Result, and any other index is reduced by one, so 4 returns null and
	// leaves 3.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
		global::FrooxEngine.ProtoFlux.INodeOutput result;
		if (nodeOutput != null)
		{
			result = nodeOutput;
		}
		else
		{
			if (index == 0)
			{
				result = Result;
			}
			else
			{
				index--;
				result = null;
			}
		}
		return result;
	}

	public override string NodeName
	{
		get
		{
			return "Function Proxy";
		}
	}

	public SyncObjectFunctionProxy_00EE()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// Indices 0 to 4 are base members, 5 to 12 are Arg0 to Arg7, and 13 is Result; anything else,
	// negatives included, throws ArgumentOutOfRangeException.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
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
			throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static SyncObjectFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
