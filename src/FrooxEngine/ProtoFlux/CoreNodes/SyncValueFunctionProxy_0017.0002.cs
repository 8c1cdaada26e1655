/*
 * Exposes a seven-parameter method returning TResult as a ProtoFlux node with seven argument
 * inputs and one result output. The runtime node is bound once through Instantiate or
 * AssociateInstanceInternal, stored in TypedNodeInstance, and released by ClearInstance. Input and
 * output lookups pass the index to the base first and map whatever remains onto the arguments and
 * Result.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypesAttribute(GenericTypesAttribute.Group.ProxyMethods)]
[CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
	where T3 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
	where TResult : unmanaged
{
	// ArgN points at the output supplying parameter N. T3, T5 and T6 are unmanaged-constrained and
	// take value outputs, while T0, T1, T2 and T4 take object outputs.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult>);
	// Hides the base property with the precise generic type. Null means no node is bound.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against a second instantiation. ClearInstance must run first.
		if (TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = instance;
		// The node is stored before the cast, so an incompatible N still leaves it bound while
		// null is returned.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The pattern rejects null and foreign node types with ArgumentException. A match replaces
		// any bound node without a check.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
		{
			TypedNodeInstance = instance;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The seven inputs and one output added here match the cases handled below.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base claims its inputs first. Once it yields null, index is 0-based over Arg0–Arg6,
		// so 6 gives Arg6.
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
		default:
			// Beyond Arg6 the index drops by 7 and null is returned, so 9 becomes 2.
			index -= 7;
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

		// 0 is Result. Any larger index is lowered by 1, so 3 becomes 2, and null is returned.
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
		// The base sync members are created before the seven argument refs and Result.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	// 0–4 are inherited, 5–11 are Arg0–Arg6 and 12 is Result. Adding a member shifts every later
	// index, and anything outside 0–12 throws.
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
			12 => Result,
			_ => throw new System.ArgumentOutOfRangeException(),
		};

	public static SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
