/*
 * Data-model side of a ProtoFlux node for an async method with eight arguments, described by a
 * Func returning Task. Most arguments are unmanaged and are read through value outputs. The
 * exception is the seventh, T6, which has no constraint and is linked to an object output. A
 * single runtime node lives in TypedNodeInstance: it is set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.connectableStructs)]
public class AsyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7>() : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	/// <summary>
	/// T6 carries no unmanaged constraint, so this argument alone is read from an object output.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws if a runtime node is already held. A failed conversion to N returns null while the
	/// node stays stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Binds only the runtime node with matching eight type arguments, and throws otherwise.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
			TypedNodeInstance = typedNode;
		else
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight argument inputs come after the base's inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// After a null from the base, index 6 maps to the object-output Arg6 and 7 to Arg7. Index 10
	/// becomes 2 and null is returned.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var value = base.GetInputInternal(ref index);
		if (value != null) return value;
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
			default: index -= 8; break;
		}
		return null;
	}

	/// <summary>
	/// Shares its display name with the AsyncMethodProxy variants even though the node type
	/// differs.
	/// </summary>
	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	/// <summary>
	/// The five base members fill slots 0 to 4 and the arguments fill 5 to 12, so 11 gives Arg6.
	/// Anything outside that range throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Returns a data-model object with no runtime node yet.
	/// </summary>
	public static AsyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new AsyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7>();
}
