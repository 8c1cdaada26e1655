/*
 * Presents a five-parameter method returning TResult as a ProtoFlux node with five argument inputs
 * and one result output. A single runtime node is bound into TypedNodeInstance by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance. Lookups by index try the base first and
 * then map the remainder onto Arg0–Arg4 and Result.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypesAttribute(GenericTypesAttribute.Group.ProxyMethods)]
[CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, TResult>>
	where T3 : unmanaged
	where TResult : unmanaged
{
	// ArgN references the output feeding parameter N. Only T3 is unmanaged-constrained and uses a
	// value output; the other four use object outputs.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, TResult>);
	// Typed replacement for the base property. It is null while no node is bound.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance throws rather than replacing the node.
		if (TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = instance;
		// The node is stored even when as N returns null for an incompatible N.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Null or a mismatched node throws ArgumentException. A match overwrites any bound node
		// without a check.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, TResult> instance)
		{
			TypedNodeInstance = instance;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, TResult>)?.ToString());
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds five inputs and one output beyond the base counts.
	public override int NodeInputCount => base.NodeInputCount + 5;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its slots first. When it returns null, index is 0-based over
		// Arg0–Arg4, so 2 gives Arg2.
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
		default:
			// Beyond Arg4 the index drops by 5 and null is returned, so 7 becomes 2.
			index -= 5;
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

		// 0 is Result. Otherwise the index is reduced by 1 and null is returned.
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
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	// 0–4 are inherited, 5–9 are Arg0–Arg4 and 10 is Result. Other values throw, and inserting a
	// member shifts every later index.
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
			10 => Result,
			_ => throw new System.ArgumentOutOfRangeException(),
		};

	// Static factory that calls the parameterless constructor.
	public static SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, TResult>();
	}
}
