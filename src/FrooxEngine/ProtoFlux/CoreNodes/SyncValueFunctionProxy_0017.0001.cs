/*
 * Presents a six-parameter method returning TResult as a ProtoFlux node with six argument inputs,
 * one result output and a single bound runtime node in TypedNodeInstance. The base
 * DataModelMethodProxy answers index lookups first, and this class handles the index that is left.
 * GetSyncMember fixes the positions of both inherited and added members.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypesAttribute(GenericTypesAttribute.Group.ProxyMethods)]
[CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, TResult>>
	where T3 : unmanaged
	where T5 : unmanaged
	where TResult : unmanaged
{
	// ArgN references the upstream output for parameter N. Only T3 and T5 are
	// unmanaged-constrained and use value outputs; the other four use object outputs.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult>);
	// Typed view of the bound node. NodeInstance reads it, so both are null after ClearInstance.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Each proxy holds only one node, so a second call without ClearInstance throws.
		if (TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = instance;
		// as N returns null if the node does not convert to N, even though it is already stored.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A null node or a node of another type throws ArgumentException. A matching node
		// overwrites any current one without a check.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult> instance)
		{
			TypedNodeInstance = instance;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds six inputs and one output on top of the base counts: one input per ArgN and the output
	// for Result.
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// If the base returns null, index counts from 0 within Arg0–Arg5, so 5 selects Arg5.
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
		default:
			// Past Arg5 the index drops by 6 before null is returned, so 8 leaves 2.
			index -= 6;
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

		// An index of 0 left after the base selects Result. Otherwise the index drops by 1 and
		// null is returned.
		if (index == 0)
		{
			return Result;
		}

		index -= 1;

		return null;
	}

	public override string NodeName => "Function Proxy";
	public SyncValueFunctionProxy_0017()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	// Positions 0–4 are inherited, 5–10 are Arg0–Arg5 and 11 is Result. Inserting a member
	// renumbers every later one, and other values throw ArgumentOutOfRangeException.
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
			11 => Result,
			_ => throw new System.ArgumentOutOfRangeException(),
		};

	public static SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
