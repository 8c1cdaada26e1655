/*
 * Wraps a method that takes eight parameters and returns TResult as a ProtoFlux node, with eight
 * argument inputs and one result output. Instantiate or AssociateInstanceInternal binds one
 * runtime node into TypedNodeInstance, and ClearInstance drops it so that Instantiate can run
 * again. The input and output lookups let the base claim its own slots first, then map the
 * remaining index onto Arg0–Arg7 and Result.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypesAttribute(GenericTypesAttribute.Group.ProxyMethods)]
[CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
	where T0 : unmanaged
	where T3 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
	where TResult : unmanaged
{
	// Each ArgN references another node's output that feeds parameter N. The unmanaged-constrained
	// parameters (T0, T3, T5, T6, T7) use value outputs, and T1, T2 and T4 use object outputs.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	// This node owns Result rather than referencing it, and it is the only output this class adds.
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	// Hides the base property with the exact generic type. Null means no runtime node is bound.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Calling this again before ClearInstance throws instead of replacing the bound node.
		if (TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		// as N gives null when the new node does not convert to N, but TypedNodeInstance has
		// already been set by then.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A null node or a node of any other type fails the pattern and throws. A match replaces
		// any bound node without the check that Instantiate makes.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
		{
			TypedNodeInstance = instance;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first. When it returns null, index is read as 0-based
		// among the eight arguments, so 3 selects Arg3.
		var result = base.GetInputInternal(ref index);
		if (result is not null)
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
			// Beyond Arg7 the index is lowered by 8 and null is returned, so an index of 10 leaves
			// 2 for the caller.
			index -= 8;
			return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var result = base.GetOutputInternal(ref index);
		if (result is not null)
		{
			return result;
		}

		// After the base, 0 is Result. Any other index drops by 1, so 2 becomes 1, and null is
		// returned.
		if (index == 0)
		{
			return Result;
		}

		index -= 1;

		return null;
	}

	public override string NodeName => "Function Proxy";
	public SyncValueFunctionProxy_0016()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	// Positions 0–4 are inherited members, 5–12 are Arg0–Arg7 and 13 is Result. Adding a member
	// shifts every later index, and values outside 0–13 throw ArgumentOutOfRangeException.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		=> index switch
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
			_ => throw new System.ArgumentOutOfRangeException(),
		};

	public static SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
