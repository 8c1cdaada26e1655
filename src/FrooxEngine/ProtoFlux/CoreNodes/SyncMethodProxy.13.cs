/*
 * Five synced wrappers pair with runtime method-proxy nodes whose delegate is an eight-argument
 * Action. They differ only in which argument slots link to value outputs and which link to object
 * outputs. Type parameters constrained to unmanaged use INodeValueOutput references and the rest
 * use INodeObjectOutput; in every class here T3 and T4 are value slots and T5 to T7 are object
 * slots. Each wrapper holds at most one runtime node in TypedNodeInstance, set by Instantiate or
 * AssociateInstanceInternal and dropped by ClearInstance. GetInputInternal counts Arg0 to Arg7
 * after the base inputs, while GetSyncMember uses a fixed thirteen-slot table with the arguments
 * at 5 to 12.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

#pragma warning disable CA2214

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS1591

/// <summary>
/// Arg2, Arg3 and Arg4 are the value slots, since T2 to T4 are unmanaged; Arg0, Arg1 and Arg5 to
/// Arg7 link to object outputs. The runtime node this wraps is the same-named class in the
/// FrooxEngine.ProtoFlux.CoreNodes namespace, not this class itself.
/// </summary>
[global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.BoolInteger)]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>>
where T2 : unmanaged
where T3 : unmanaged
where T4 : unmanaged
{
/// <summary>
/// Link to the upstream output that supplies the first delegate argument. InitializeSyncMembers
/// assigns it, because the field has no initializer.
/// </summary>
public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

/// <summary>
/// T2 is constrained to unmanaged, so this slot takes a value output rather than an object output.
/// </summary>
public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

/// <summary>
/// Names the runtime node type that this wrapper stands for. Instantiate and
/// AssociateInstanceInternal use the same closed generic type, so all three must change together.
/// </summary>
public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7>);

/// <summary>
/// The single runtime node paired with this wrapper. It is null until Instantiate or
/// AssociateInstanceInternal runs, and null again after ClearInstance; NodeInstance reads it
/// through the untyped interface.
/// </summary>
public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

public override N Instantiate<N>() {
    // A second call without ClearInstance in between throws, so one wrapper never creates two
    // runtime nodes.
    if (TypedNodeInstance != null) {
        throw new InvalidOperationException("Node has already been instantiated");
    }
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7>();
    // The node is stored before the cast below, so it stays recorded even if the cast yields null.
    TypedNodeInstance = node;
    // Because the cast uses as, it gives null instead of throwing when N is not a type this node
    // converts to.
    return node as N;
}

protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
    // Subclasses of the runtime type also match. Unlike Instantiate, this path does not check for
    // an existing instance, so any earlier node is simply replaced.
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7> value) {
        TypedNodeInstance = value;
        return;
    }
    // Any other node type lands here, and so does null, because the type pattern fails on null.
    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7>));
}

public override void ClearInstance() {
    // After this, Instantiate may create a fresh node again.
    TypedNodeInstance = null;
}

/// <summary>
/// Adds eight inputs, one for each case 0 to 7 in GetInputInternal; the count and the switch must
/// stay in step.
/// </summary>
public override int NodeInputCount => base.NodeInputCount + 8;

protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
{
    // The base gets first claim on the index. It receives the index by ref, so it can change the
    // value before the switch below sees it.
    global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
    {
        return inputInternal;
    }
    // The index remaining here is matched against this class's own eight inputs, in Arg0 to Arg7
    // order.
    switch (index)
    {
        case 0:
        {
            return Arg0;
        }
        case 1:
        {
            return Arg1;
        }
        case 2:
        {
            return Arg2;
        }
        case 3:
        {
            return Arg3;
        }
        case 4:
        {
            return Arg4;
        }
        case 5:
        {
            return Arg5;
        }
        case 6:
        {
            return Arg6;
        }
        case 7:
        {
            return Arg7;
        }
        default:
        {
            // Indices outside 0 to 7 drop into this branch, negatives included. The branch
            // subtracts 8 and returns null so that a caller can continue with the remainder; for
            // example, an index of 10 left here goes back as 2.
            index -= 8;
            return null;
        }
    }
}

public override string NodeName => "Method Proxy";

public SyncMethodProxy_00E3() {
}

protected override void InitializeSyncMembers() {
    base.InitializeSyncMembers();
    // The Arg fields are readonly, so Unsafe.AsRef supplies a writable reference and each one gets
    // its SyncRef here, after construction. The base members are initialised first, by the call
    // above.
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg0) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg1) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg2) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg3) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg4) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg5) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg6) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg7) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
}

public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
{
    switch (index)
    {
        // The order 0 to 12 is fixed: three base members, then Next and Method, then the eight
        // arguments. Inserting a member anywhere shifts every later index.
        case 0:
        {
            return base.persistent;
        }
        case 1:
        {
            return base.updateOrder;
        }
        case 2:
        {
            return base.EnabledField;
        }
        case 3:
        {
            return Next;
        }
        case 4:
        {
            return Method;
        }
        case 5:
        {
            // Argument slots start at 5 in this table, whereas GetInputInternal numbers them from
            // 0 after the base inputs.
            return Arg0;
        }
        case 6:
        {
            return Arg1;
        }
        case 7:
        {
            return Arg2;
        }
        case 8:
        {
            return Arg3;
        }
        case 9:
        {
            return Arg4;
        }
        case 10:
        {
            return Arg5;
        }
        case 11:
        {
            return Arg6;
        }
        case 12:
        {
            return Arg7;
        }
        default:
        {
            // Any index outside 0 to 12 throws, including a negative one.
            throw new global::System.ArgumentOutOfRangeException();
        }
    }
}

/// <summary>
/// Static factory that returns a new wrapper built with the parameterless constructor.
/// </summary>
public static SyncMethodProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7> __New() {
    return new SyncMethodProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7>();
}
}

/// <summary>
/// T0, T1, T3 and T4 are unmanaged here, so Arg0, Arg1, Arg3 and Arg4 link to value outputs, while
/// Arg2 and Arg5 to Arg7 link to object outputs. All other behaviour has the same shape as
/// SyncMethodProxy_00E3.
/// </summary>
[global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.BoolInteger)]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>>
where T0 : unmanaged
where T1 : unmanaged
where T3 : unmanaged
where T4 : unmanaged
{
/// <summary>
/// This is a value-output link because T0 is constrained to unmanaged in this class.
/// </summary>
public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

/// <summary>
/// T2 has no constraint here, so Arg2 takes an object output, the reverse of SyncMethodProxy_00E3.
/// </summary>
public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7>);

public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

public override N Instantiate<N>() {
    // Only one runtime node per wrapper is allowed, so ClearInstance must run before instantiating
    // again.
    if (TypedNodeInstance != null) {
        throw new InvalidOperationException("Node has already been instantiated");
    }
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7>();
    // The node is assigned first and then cast, so TypedNodeInstance is set even when the cast to
    // N yields null.
    TypedNodeInstance = node;
    return node as N;
}

protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
    // This accepts the runtime type or a subclass of it and overwrites any node already held.
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7> value) {
        TypedNodeInstance = value;
        return;
    }
    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7>));
}

public override void ClearInstance() {
    TypedNodeInstance = null;
}

/// <summary>
/// Eight inputs are added on top of the base count, matching cases 0 to 7 below.
/// </summary>
public override int NodeInputCount => base.NodeInputCount + 8;

protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
{
    // The base resolves the index first and may adjust it through ref; only a null result falls
    // through to the argument switch.
    global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
    {
        return inputInternal;
    }
    switch (index)
    {
        case 0:
        {
            return Arg0;
        }
        case 1:
        {
            return Arg1;
        }
        case 2:
        {
            return Arg2;
        }
        case 3:
        {
            return Arg3;
        }
        case 4:
        {
            return Arg4;
        }
        case 5:
        {
            return Arg5;
        }
        case 6:
        {
            return Arg6;
        }
        case 7:
        {
            return Arg7;
        }
        default:
        {
            // Out-of-range indices are reduced by 8 and answered with null. For example, an index
            // of 9 left here goes back as 1.
            index -= 8;
            return null;
        }
    }
}

public override string NodeName => "Method Proxy";

public SyncMethodProxy_00E4() {
}

protected override void InitializeSyncMembers() {
    base.InitializeSyncMembers();
    // These run in Arg0 to Arg7 order after the base call. Each gives a readonly field its SyncRef
    // through the writable reference from Unsafe.AsRef.
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg0) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg1) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg2) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg3) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg4) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg5) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg6) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg7) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
}

public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
{
    // Slots 0 to 4 belong to the base members and to Next and Method; slots 5 to 12 map to Arg0 to
    // Arg7 in order.
    switch (index)
    {
        case 0:
        {
            return base.persistent;
        }
        case 1:
        {
            return base.updateOrder;
        }
        case 2:
        {
            return base.EnabledField;
        }
        case 3:
        {
            return Next;
        }
        case 4:
        {
            return Method;
        }
        case 5:
        {
            return Arg0;
        }
        case 6:
        {
            return Arg1;
        }
        case 7:
        {
            return Arg2;
        }
        case 8:
        {
            return Arg3;
        }
        case 9:
        {
            return Arg4;
        }
        case 10:
        {
            return Arg5;
        }
        case 11:
        {
            return Arg6;
        }
        case 12:
        {
            return Arg7;
        }
        default:
        {
            // Indices past 12, or below 0, throw.
            throw new global::System.ArgumentOutOfRangeException();
        }
    }
}

/// <summary>
/// Static factory that builds the wrapper with its parameterless constructor.
/// </summary>
public static SyncMethodProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7> __New() {
    return new SyncMethodProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7>();
}
}

/// <summary>
/// Only T1, T3 and T4 are unmanaged, so Arg1, Arg3 and Arg4 are the value slots and the other five
/// link to object outputs.
/// </summary>
[global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.BoolInteger)]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>>
where T1 : unmanaged
where T3 : unmanaged
where T4 : unmanaged
{
/// <summary>
/// T0 has no constraint in this class, so the first argument comes from an object output.
/// </summary>
public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

/// <summary>
/// T1 is unmanaged, so this slot takes a value output.
/// </summary>
public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7>);

public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

public override N Instantiate<N>() {
    // Throws when a node already exists; ClearInstance resets this.
    if (TypedNodeInstance != null) {
        throw new InvalidOperationException("Node has already been instantiated");
    }
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7>();
    TypedNodeInstance = node;
    return node as N;
}

protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
    // A matching node becomes the held instance, replacing any earlier one.
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7> value) {
        TypedNodeInstance = value;
        return;
    }
    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7>));
}

public override void ClearInstance() {
    TypedNodeInstance = null;
}

/// <summary>
/// The value is the base input count plus this class's eight argument inputs.
/// </summary>
public override int NodeInputCount => base.NodeInputCount + 8;

protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
{
    // Base inputs are looked up first. If the base returns a reference, it is used as is and the
    // switch is skipped.
    global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
    {
        return inputInternal;
    }
    switch (index)
    {
        case 0:
        {
            return Arg0;
        }
        case 1:
        {
            return Arg1;
        }
        case 2:
        {
            return Arg2;
        }
        case 3:
        {
            return Arg3;
        }
        case 4:
        {
            return Arg4;
        }
        case 5:
        {
            return Arg5;
        }
        case 6:
        {
            return Arg6;
        }
        case 7:
        {
            return Arg7;
        }
        default:
        {
            // The eight local inputs are passed over by subtracting 8 before returning null. For
            // example, an index of 8 left here goes back as 0.
            index -= 8;
            return null;
        }
    }
}

public override string NodeName => "Method Proxy";

public SyncMethodProxy_00E5() {
}

protected override void InitializeSyncMembers() {
    base.InitializeSyncMembers();
    // Each readonly Arg field gets its SyncRef here, after the base members, through the writable
    // reference from Unsafe.AsRef.
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg0) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg1) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg2) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg3) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg4) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg5) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg6) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg7) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
}

public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
{
    // The switch is a fixed table in which position is the identity of each member, so reordering
    // cases changes which member every index means.
    switch (index)
    {
        case 0:
        {
            return base.persistent;
        }
        case 1:
        {
            return base.updateOrder;
        }
        case 2:
        {
            return base.EnabledField;
        }
        case 3:
        {
            return Next;
        }
        case 4:
        {
            return Method;
        }
        case 5:
        {
            return Arg0;
        }
        case 6:
        {
            return Arg1;
        }
        case 7:
        {
            return Arg2;
        }
        case 8:
        {
            return Arg3;
        }
        case 9:
        {
            return Arg4;
        }
        case 10:
        {
            return Arg5;
        }
        case 11:
        {
            return Arg6;
        }
        case 12:
        {
            return Arg7;
        }
        default:
        {
            // An index outside the thirteen slots throws ArgumentOutOfRangeException.
            throw new global::System.ArgumentOutOfRangeException();
        }
    }
}

/// <summary>
/// Static factory that returns a new wrapper.
/// </summary>
public static SyncMethodProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7> __New() {
    return new SyncMethodProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7>();
}
}

/// <summary>
/// Arg0, Arg3 and Arg4 are the value slots here. Compared with SyncMethodProxy_00E5, the value and
/// object roles of the first two arguments are swapped.
/// </summary>
[global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.BoolInteger)]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_00E6<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>>
where T0 : unmanaged
where T3 : unmanaged
where T4 : unmanaged
{
/// <summary>
/// T0 is unmanaged in this class, so Arg0 links to a value output.
/// </summary>
public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

/// <summary>
/// T1 has no constraint, so Arg1 links to an object output.
/// </summary>
public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E6<T0, T1, T2, T3, T4, T5, T6, T7>);

public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E6<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

public override N Instantiate<N>() {
    // Creating a second runtime node for the same wrapper throws until ClearInstance runs.
    if (TypedNodeInstance != null) {
        throw new InvalidOperationException("Node has already been instantiated");
    }
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E6<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E6<T0, T1, T2, T3, T4, T5, T6, T7>();
    TypedNodeInstance = node;
    return node as N;
}

protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
    // The type pattern also fails on null, which sends a null node to the throw below.
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E6<T0, T1, T2, T3, T4, T5, T6, T7> value) {
        TypedNodeInstance = value;
        return;
    }
    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E6<T0, T1, T2, T3, T4, T5, T6, T7>));
}

public override void ClearInstance() {
    TypedNodeInstance = null;
}

/// <summary>
/// Eight more inputs than the base, one for each argument slot handled in GetInputInternal.
/// </summary>
public override int NodeInputCount => base.NodeInputCount + 8;

protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
{
    // The base sees the index first, by ref, and only a null result continues to the local switch.
    global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
    {
        return inputInternal;
    }
    switch (index)
    {
        case 0:
        {
            return Arg0;
        }
        case 1:
        {
            return Arg1;
        }
        case 2:
        {
            return Arg2;
        }
        case 3:
        {
            return Arg3;
        }
        case 4:
        {
            return Arg4;
        }
        case 5:
        {
            return Arg5;
        }
        case 6:
        {
            return Arg6;
        }
        case 7:
        {
            return Arg7;
        }
        default:
        {
            // Indices beyond the local eight are reduced by 8 and answered with null, so a caller
            // can keep counting.
            index -= 8;
            return null;
        }
    }
}

public override string NodeName => "Method Proxy";

public SyncMethodProxy_00E6() {
}

protected override void InitializeSyncMembers() {
    base.InitializeSyncMembers();
    // The base members are set up first; then each readonly Arg field is assigned in order through
    // Unsafe.AsRef.
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg0) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg1) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg2) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg3) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg4) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg5) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg6) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg7) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
}

public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
{
    // Base members come first at 0 to 2, then Next and Method at 3 and 4, then Arg0 to Arg7 at 5
    // to 12.
    switch (index)
    {
        case 0:
        {
            return base.persistent;
        }
        case 1:
        {
            return base.updateOrder;
        }
        case 2:
        {
            return base.EnabledField;
        }
        case 3:
        {
            return Next;
        }
        case 4:
        {
            return Method;
        }
        case 5:
        {
            return Arg0;
        }
        case 6:
        {
            return Arg1;
        }
        case 7:
        {
            return Arg2;
        }
        case 8:
        {
            return Arg3;
        }
        case 9:
        {
            return Arg4;
        }
        case 10:
        {
            return Arg5;
        }
        case 11:
        {
            return Arg6;
        }
        case 12:
        {
            return Arg7;
        }
        default:
        {
            // Indices outside 0 to 12 throw.
            throw new global::System.ArgumentOutOfRangeException();
        }
    }
}

/// <summary>
/// Static factory that uses the parameterless constructor.
/// </summary>
public static SyncMethodProxy_00E6<T0, T1, T2, T3, T4, T5, T6, T7> __New() {
    return new SyncMethodProxy_00E6<T0, T1, T2, T3, T4, T5, T6, T7>();
}
}

/// <summary>
/// Only T3 and T4 are unmanaged, so Arg3 and Arg4 are the value slots and the other six arguments
/// link to object outputs.
/// </summary>
[global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.BoolInteger)]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>>
where T3 : unmanaged
where T4 : unmanaged
{
/// <summary>
/// No constraint applies to T0 to T2, so these first three slots all take object outputs.
/// </summary>
public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

/// <summary>
/// T3 is unmanaged, so this slot and Arg4 take value outputs.
/// </summary>
public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7>);

public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

public override N Instantiate<N>() {
    // A node already held blocks a second instantiation until ClearInstance runs.
    if (TypedNodeInstance != null) {
        throw new InvalidOperationException("Node has already been instantiated");
    }
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7>();
    // The node is kept even if the cast below returns null.
    TypedNodeInstance = node;
    return node as N;
}

protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
    // Either a matching node replaces the held one, or the throw below rejects the input.
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7> value) {
        TypedNodeInstance = value;
        return;
    }
    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7>));
}

public override void ClearInstance() {
    TypedNodeInstance = null;
}

/// <summary>
/// Eight argument inputs are added after the base inputs; this count and the switch below must
/// agree.
/// </summary>
public override int NodeInputCount => base.NodeInputCount + 8;

protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
{
    // The base handles its own indices first through the ref parameter.
    global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
    {
        return inputInternal;
    }
    switch (index)
    {
        case 0:
        {
            return Arg0;
        }
        case 1:
        {
            return Arg1;
        }
        case 2:
        {
            return Arg2;
        }
        case 3:
        {
            return Arg3;
        }
        case 4:
        {
            return Arg4;
        }
        case 5:
        {
            return Arg5;
        }
        case 6:
        {
            return Arg6;
        }
        case 7:
        {
            return Arg7;
        }
        default:
        {
            // Indices past the eight local inputs, or below zero, lose 8 and return null. For
            // example, 12 goes back as 4.
            index -= 8;
            return null;
        }
    }
}

public override string NodeName => "Method Proxy";

public SyncMethodProxy_00E7() {
}

protected override void InitializeSyncMembers() {
    base.InitializeSyncMembers();
    // Readonly fields are assigned through Unsafe.AsRef, in Arg0 to Arg7 order, after the base
    // initialisation.
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg0) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg1) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg2) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg3) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg4) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg5) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg6) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
    global::System.Runtime.CompilerServices.Unsafe.AsRef(in Arg7) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
}

public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
{
    // Thirteen fixed slots: 0 to 2 for base members, 3 for Next, 4 for Method and 5 to 12 for the
    // arguments.
    switch (index)
    {
        case 0:
        {
            return base.persistent;
        }
        case 1:
        {
            return base.updateOrder;
        }
        case 2:
        {
            return base.EnabledField;
        }
        case 3:
        {
            return Next;
        }
        case 4:
        {
            return Method;
        }
        case 5:
        {
            return Arg0;
        }
        case 6:
        {
            return Arg1;
        }
        case 7:
        {
            return Arg2;
        }
        case 8:
        {
            return Arg3;
        }
        case 9:
        {
            return Arg4;
        }
        case 10:
        {
            return Arg5;
        }
        case 11:
        {
            return Arg6;
        }
        case 12:
        {
            return Arg7;
        }
        default:
        {
            // Any other index throws.
            throw new global::System.ArgumentOutOfRangeException();
        }
    }
}

/// <summary>
/// Static factory that returns a new wrapper built with the parameterless constructor.
/// </summary>
public static SyncMethodProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7> __New() {
    return new SyncMethodProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7>();
}
}

#pragma warning restore CS1591
