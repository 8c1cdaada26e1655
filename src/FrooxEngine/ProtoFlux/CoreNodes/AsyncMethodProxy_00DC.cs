#pragma warning disable CS0109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#nullable disable

[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_00DC<
		T0,
		T1,
		T2,
		T3,
		T4,
		T5,
		T6,
		T7
	> : 
	global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<
		global::System.Func<
			T0,
			T1,
			T2,
			T3,
			T4,
			T5,
			T6,
			T7,
		global::System.Threading.Tasks.Task>
	>
	where T0: unmanaged
	where T1: unmanaged
	where T5: unmanaged
{

	// Null before Instantiate or AssociateInstanceInternal sets it, and null again after
	// ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00DC<
		T0,
		T1,
		T2,
		T3,
		T4,
		T5,
		T6,
		T7
	> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the node once. A repeat call with an instance still held throws, so ClearInstance
	// must come first.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00DC<
			T0,
			T1,
			T2,
			T3,
			T4,
			T5,
			T6,
			T7
		> _n = new();
		TypedNodeInstance = _n;
		// With an incompatible N this returns null, while TypedNodeInstance remains set.
		return _n as N;
	}

	// Rejects every other node type, and null, with ArgumentException, keeping whatever instance
	// was held.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00DC<
			T0,
			T1,
			T2,
			T3,
			T4,
			T5,
			T6,
			T7
		> _n)
		{
			TypedNodeInstance = _n;
			return;
		}
		throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00DC<
			T0,
			T1,
			T2,
			T3,
			T4,
			T5,
			T6,
			T7
		>)}");
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	// There is one link per type parameter. T0, T1 and T5 are unmanaged and use value outputs; the
	// rest use object outputs.
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	public override int NodeInputCount => base.NodeInputCount + 8;

	// Inputs belonging to the base class are resolved first. If none matched, the index is local,
	// so 2 gives Arg2.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef _ref = base.GetInputInternal(ref index);
		if (_ref != null)
			return _ref;
		switch (index)
		{
		case 0: return Arg0;
		case 1: return Arg1;
		case 2: return Arg2;
		case 3: return Arg3;
		case 4: return Arg4;
		case 5: return Arg5;
		case 6: return Arg6;
		case 7: return Arg7;
		// An index past the eight links is lowered by 8 and null is returned, so 11 leaves as 3.
		default: index -= 8; return null;
		}
	}

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00DC<
		T0,
		T1,
		T2,
		T3,
		T4,
		T5,
		T6,
		T7
	>);
	public override string NodeName => "Async Method Proxy";

	// Once base members are initialised, each readonly field receives a new reference via
	// Unsafe.AsRef, as a method may not assign it otherwise.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg0) = new();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg1) = new();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg2) = new();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg3) = new();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg4) = new();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg5) = new();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg6) = new();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg7) = new();
	}

	// Inherited members occupy 0 to 4 and Arg0 to Arg7 occupy 5 to 12, so 9 is Arg4. Out-of-range
	// values throw.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	// Static factory calling the parameterless constructor.
	public static AsyncMethodProxy_00DC<
		T0,
		T1,
		T2,
		T3,
		T4,
		T5,
		T6,
		T7
	> __New() => new(
	);
}
