/*
 * Exposes a ProtoFlux function-proxy node as synchronized data-model members. The node takes eight
 * arguments and produces one result. The proxy is tied to the runtime node type of the same name
 * in the global FrooxEngine.ProtoFlux.CoreNodes namespace. InitializeSyncMembers creates the
 * argument references and the result output. A runtime node is then either built by Instantiate or
 * attached by AssociateInstanceInternal, and it stays in TypedNodeInstance until ClearInstance
 * drops it. GetInputInternal and GetOutputInternal map flat slot indices onto these members once
 * the base class has handled its own slots. GetSyncMember lists all fourteen members by fixed
 * position.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.WithoutEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	/// <summary>
	/// Each argument slot references another node's output; the unmanaged type parameters T0 to T4,
	/// T6 and T7 use value outputs.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	/// <summary>
	/// T5 has no unmanaged constraint, so this slot references an object output rather than a value
	/// output.
	/// </summary>
	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	/// <summary>
	/// TResult is unconstrained, so the result is exposed through an object output.
	/// </summary>
	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// A proxy creates at most one runtime node; calling again throws until ClearInstance sets
	/// TypedNodeInstance back to null.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = result;
		// The as cast yields null instead of throwing when the new node cannot be converted to N,
		// but TypedNodeInstance is still set.
		return result as N;
	}

	/// <summary>
	/// Accepts only a node of exactly this generic type with the same type arguments; any other
	/// node throws ArgumentException and leaves TypedNodeInstance as it was.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, TResult> sync)
		{
			TypedNodeInstance = sync;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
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

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result;
		// index is passed by ref and the base slots are resolved first, so by the switch index
		// counts from this class's first slot: 0 through 7 select Arg0 to Arg7.
		if ((result = base.GetInputInternal(ref index)) != null)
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
			// Past the eight slots, subtract them so any later resolver sees the remainder; for
			// example 10 becomes 2 and null is returned.
			index -= 8;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput result;
		if ((result = base.GetOutputInternal(ref index)) != null)
		{
			return result;
		}
		if (index == 0)
		{
			return Result;
		}
		// Outputs follow the same rule with a single slot: index 0 is Result, any other index
		// drops by one.
		index--;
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
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Positions 0 to 4 are inherited members and 5 to 13 are this class's members in declaration
	/// order; inserting or reordering shifts every later position, and any index above 13 throws.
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
	/// Static factory that returns a new proxy through the parameterless constructor.
	/// </summary>
	public static SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
