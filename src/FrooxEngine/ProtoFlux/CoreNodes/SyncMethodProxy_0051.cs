/*
 * Provides the same pair of seven- and eight-argument data-model wrappers as its sibling files,
 * differing only in which arguments are constrained to unmanaged. Here T0 has no unmanaged
 * constraint, so Arg0 is an object output, as are Arg4 and Arg6. The remaining arguments are value
 * outputs. Each wrapper creates or adopts a matching runtime node from the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace, holds it in TypedNodeInstance, and resolves input
 * indices after the base class has taken its own.
 */
using FrooxEngine;
using System;
using FrooxEngine.FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument variant keyed on Action&lt;T0..T6&gt;. Only T1, T2, T3 and T5 are unmanaged,
/// which decides which Arg fields use value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	/// <summary>
	/// T0 is unconstrained here, so argument 0 links to an INodeObjectOutput rather than a value
	/// output.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	/// <summary>
	/// Arguments 1, 2, 3 and 5 are unmanaged and link to value outputs.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6>);

	/// <summary>
	/// Stays null until a runtime node is created or associated, and becomes null again after
	/// ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against replacing a node that already exists. ClearInstance must run before a new
		// one can be created.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_0051 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = syncMethodProxy_0051;
		return syncMethodProxy_0051 as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance;
		// Only the exact generic instantiation of the matching runtime class is accepted. Anything
		// else throws without touching TypedNodeInstance.
		if ((typedNodeInstance = (node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6>)) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6>).ToString());
	}

	public override void ClearInstance()
	{
		// Releasing the reference reopens Instantiate.
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven local inputs follow the base inputs, one for each Arg field.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	/// <summary>
	/// The base class resolves first. If it returns null, the index is local and 0 to 6 select Arg0
	/// to Arg6 in declaration order.
	/// </summary>
	protected override ISyncRef? GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
			// Out-of-range indices drop by seven before null is returned. For example, 8 leaves as
			// 1.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0051()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
	}

	/// <summary>
	/// Indices 0 to 4 return inherited members and 5 to 11 return Arg0 to Arg6. Other values throw
	/// ArgumentOutOfRangeException.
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
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Creates a new wrapper of this class. It is unrelated to TypedNodeInstance.
	/// </summary>
	public new static SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6>();
	}
}

/// <summary>
/// Eight-argument variant. It adds T7 as an unmanaged value output and keeps the object outputs at
/// T0, T4 and T6.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	/// <summary>
	/// Argument 7 maps to input index 7 and sync member index 12.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Same one-time creation rule as the seven-argument class. A mismatched N yields null from the
	/// "as" cast.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_0051 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = syncMethodProxy_0051;
		return syncMethodProxy_0051 as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance;
		if ((typedNodeInstance = (node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7>)) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7>).ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The base count plus eight, matching cases 0 through 7.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// Base inputs take priority, then local indices 0 to 7 select Arg0 to Arg7.
	/// </summary>
	protected override ISyncRef? GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
			// Indices past this level are reduced by eight. For example, 11 becomes 3.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0051()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	/// <summary>
	/// Extends the seven-argument table with Arg7 at 12. Index 13 and above throw.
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
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Builds a new eight-argument wrapper, not a runtime node.
	/// </summary>
	public new static SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
