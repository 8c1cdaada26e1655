/*
 * Defines data-model components that each pair with a ProtoFlux method-proxy node of the same name
 * and type arguments, exposing one synced input reference per argument of the proxied Action
 * delegate. An argument becomes a value-output reference when its type parameter is constrained to
 * unmanaged, and an object-output reference otherwise. A component either creates its node through
 * Instantiate or adopts an existing one through AssociateInstanceInternal, and ClearInstance
 * releases it so a new one can be bound. Inputs are resolved positionally after the base class's
 * inputs, and sync members are numbered with five base members first, then the arguments in
 * declaration order.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxies an eight-argument Action in which T2 and T4 are unconstrained, so only Arg2 and Arg4
/// take object outputs; every other argument takes a value output.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
    where T0 : unmanaged
	where T1 : unmanaged
	where T3 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
	// Each argument reference stays null until InitializeSyncMembers assigns it, so nothing here
	// may be read before that runs.
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;

	// Names the node class of the same name in the FrooxEngine.ProtoFlux.CoreNodes namespace,
	// which is a different type from this component.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7>);
	// Holds the bound node, or null when none is bound; the private setter means only Instantiate,
	// AssociateInstanceInternal and ClearInstance change it.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Refuses a second creation while a node is bound, so ClearInstance must run before this can
	// be called again.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		// The node is stored before the cast, so if N does not match, the caller receives null
		// while the node stays bound.
		return instance as N;
	}
	// Binds an existing node instead of creating one; the type test must match all eight type
	// arguments exactly.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7> instance)
		{
			TypedNodeInstance = instance;
			return;
		}

		// Any node of another type or arity ends here, leaving the previously bound instance
		// unchanged.
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString()}");
	}
	// Dropping the reference is what lets Instantiate succeed again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The eight argument inputs follow whatever count the base reports, matching the order
	// GetInputInternal walks.
	public override int NodeInputCount => base.NodeInputCount + 8;
	// Base inputs are tried first; only when the base returns null is the index, as left by that
	// call, read as 0 to 7 for Arg0 to Arg7.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input != null) return input;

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
		}
		// An index past this component's inputs is reduced by eight and null is returned, so a
		// caller can keep resolving further; with the index at 9 it leaves 1.
		index -= 8;
		return null;
	}

	public override string NodeName => "Method Proxy";

	// The base members are created before the arguments; each argument reference starts empty
	// until a node output is assigned.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

    // Indexes are positional: 0 to 4 are the base members and 5 to 12 are Arg0 to Arg7, so
    // reordering any case changes which member an index reaches.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            case 12: return Arg7;
            // Any index outside 0 to 12, negative ones included, throws rather than returning
            // null.
            default: throw new ArgumentOutOfRangeException();
        }
    }
	// Static factory that builds the component with its parameterless constructor.
	public static SyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7> __New() { return new SyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7>(); }
}

/// <summary>
/// Proxies a five-argument Action: T0, T2 and T4 are unconstrained and use object outputs, while T1
/// and T3 are unmanaged and use value outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0015<T0, T1, T2, T3, T4> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4>>
	where T1 : unmanaged
	where T3 : unmanaged
{
	// Argument references in delegate parameter order; the output kind of each follows its type
	// parameter's constraint.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Same single-instance rule as the other proxies: a bound node must be cleared before another
	// is created.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4>();
		TypedNodeInstance = instance;
		return instance as N;
	}
	// Accepts only a node with these exact five type arguments and throws ArgumentException for
	// anything else.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4> instance)
		{
			TypedNodeInstance = instance;
			return;
		}

		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4>)?.ToString()}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds five inputs, one per delegate parameter, after the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 5;
	// Reads the index left by the base lookup, mapping 0 to 4 onto Arg0 to Arg4.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input != null) return input;

		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
		}
		// With the index at 7 after the base lookup, no case matches, the index becomes 2 and null
		// is returned.
		index -= 5;
		return null;
	}

	public override string NodeName => "Method Proxy";

	// Arguments are created after the base members and before any lookup can reach them.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
	}

    // Valid indexes run from 0 to 9; Arg0 sits at 5, directly after Method.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            default: throw new ArgumentOutOfRangeException();
        }
    }
	// Static factory that builds the component with its parameterless constructor.
	public static SyncMethodProxy_0015<T0, T1, T2, T3, T4> __New() { return new SyncMethodProxy_0015<T0, T1, T2, T3, T4>(); }
}

/// <summary>
/// Six-argument form of the previous proxy; the extra T5 is unmanaged, so Arg5 takes a value
/// output.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>>
	where T1 : unmanaged
	where T3 : unmanaged
	where T5 : unmanaged
{
	// Object outputs for Arg0, Arg2 and Arg4, value outputs for Arg1, Arg3 and Arg5.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Throws while a node is bound; the new node is recorded before being returned.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = instance;
		return instance as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5> instance)
		{
			TypedNodeInstance = instance;
			return;
		}

		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5>)?.ToString()}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six argument inputs follow the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 6;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input != null) return input;

		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
		}
		// An unmatched index drops by six; for example 8 becomes 2 and the lookup returns null.
		index -= 6;
		return null;
	}

	public override string NodeName => "Method Proxy";

	// Base members are created first, then the six argument references in order.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
	}

    // Indexes 5 to 10 reach Arg0 to Arg5; anything above 10 throws.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            default: throw new ArgumentOutOfRangeException();
        }
    }
	// Static factory that builds the component with its parameterless constructor.
	public static SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5> __New() { return new SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5>(); }
}

/// <summary>
/// Seven-argument form; T5 and T6 are unmanaged, so the last two arguments take value outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
	where T1 : unmanaged
	where T3 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		// A second call without ClearInstance throws InvalidOperationException.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = instance;
		return instance as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Type test requires all seven type arguments to match this component's.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6> instance)
		{
			TypedNodeInstance = instance;
			return;
		}

		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6>)?.ToString()}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven argument inputs are appended after the base count.
	public override int NodeInputCount => base.NodeInputCount + 7;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input != null) return input;

		// Cases 0 to 6 map onto Arg0 to Arg6 once the base lookup has returned null.
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
		}
		// An unmatched index drops by seven; with 10 it leaves 3 and null is returned.
		index -= 7;
		return null;
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

    // Indexes 5 to 11 reach Arg0 to Arg6, so the valid range is 0 to 11.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            default: throw new ArgumentOutOfRangeException();
        }
    }
	// Static factory that builds the component with its parameterless constructor.
	public static SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6> __New() { return new SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6>(); }
}

/// <summary>
/// Eight-argument form that differs from the first proxy here only in Arg0: T0 is unconstrained, so
/// Arg0 takes an object output.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
	where T1 : unmanaged
	where T3 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
	// Object outputs for Arg0, Arg2 and Arg4; value outputs for the five unmanaged parameters.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Keeps the single-instance rule: throws if TypedNodeInstance is already set.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		return instance as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The node must carry exactly these eight type arguments to be adopted.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7> instance)
		{
			TypedNodeInstance = instance;
			return;
		}

		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString()}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight argument inputs follow the base inputs, the most any proxy here declares.
	public override int NodeInputCount => base.NodeInputCount + 8;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input != null) return input;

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
		}
		// An unmatched index drops by eight; with 11 it leaves 3 and null is returned.
		index -= 8;
		return null;
	}

	public override string NodeName => "Method Proxy";

	// Base members first, then Arg0 to Arg7, each starting as an empty reference.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

    // Indexes 0 to 4 are the base members and 5 to 12 are the arguments, giving thirteen valid
    // indexes in all.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            case 12: return Arg7;
            default: throw new ArgumentOutOfRangeException();
        }
    }
	// Static factory that builds the component with its parameterless constructor.
	public static SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7> __New() { return new SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7>(); }
}
