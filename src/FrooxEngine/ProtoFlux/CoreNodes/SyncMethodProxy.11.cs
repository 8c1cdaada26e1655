/*
 * Wraps five generic runtime method-proxy node types from the FrooxEngine.ProtoFlux.CoreNodes
 * namespace. Each wrapper is a data-model class of the same name that feeds the System.Action
 * arguments from linked node outputs. Every wrapper holds one SyncRef per argument: it points at
 * an INodeValueOutput when that type parameter is constrained to unmanaged, and at an
 * INodeObjectOutput otherwise. Instantiate creates the runtime node, or AssociateInstanceInternal
 * adopts one already built; both store it in TypedNodeInstance until ClearInstance empties it.
 * Inputs are looked up by a flattened index that the base class resolves first, and GetSyncMember
 * lists the base members at 0 to 4 and the arguments from 5 on.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System.ComponentModel;
using FrooxEngine;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Eight-argument proxy where T0 to T3 and T7 are unmanaged and are read through value outputs,
/// while T4 to T6 are read through object outputs. The runtime type is built from these same type
/// arguments, so these constraints must meet whatever that type requires of them.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Arg4)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0070< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7> : DataModelMethodProxy<global::System.Action< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7>> where  T0 : unmanaged where  T1 : unmanaged where  T2 : unmanaged where  T3 : unmanaged where  T7 : unmanaged
{
    // global:: is required here. Inside FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes an unqualified
    // FrooxEngine resolves to FrooxEngine.FrooxEngine, and the bare class name would name this
    // wrapper itself.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0070< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7>);
    // Arg0 to Arg7 follow the Action parameter order, and GetInputInternal and GetSyncMember both
    // rely on this order, so all three must change together.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T7>> Arg7;
    
    // Null until Instantiate or AssociateInstanceInternal runs, and null again after
    // ClearInstance. The private setter leaves those three methods as the only writers.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0070< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7> TypedNodeInstance{ get; private set;}
    // Exposes the typed instance through the untyped interface, so it is null exactly when
    // TypedNodeInstance is.
    public override INode NodeInstance => TypedNodeInstance;

    // Allows at most one runtime node per wrapper. A second call throws until ClearInstance resets
    // the field.
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0070< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0070< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7>();
        TypedNodeInstance = node;
        // as yields null when N is not a type this node converts to by reference.
        // TypedNodeInstance is already set by then, so a retry still throws.
        return node as N;
    }

    // Adopts an existing node instead of creating one. A null node fails the pattern and throws,
    // as does any other type, including this class with different type arguments. Unlike
    // Instantiate, it overwrites an instance already held.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0070< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7> n)
        {
            TypedNodeInstance = n;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0070< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7>)}");
    }

    // Dropping the reference is what lets Instantiate succeed again.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The 8 must equal the number of argument cases in GetInputInternal. Otherwise callers walking
    // indices up to NodeInputCount would get null past the cases or never reach the later
    // arguments.
    public override int NodeInputCount => base.NodeInputCount + 8;
    // The base class gets the index first. When it returns null, the switch reads index as 0 for
    // Arg0, 1 for Arg1, and so on.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result != null) return result;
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
            default:
                // On a miss the 8 own inputs are subtracted, so a caller chaining further gets an
                // index past them. For example, index 10 returns null and leaves index at 2.
                index -= 8;
                return null;
        }
    }

    // Every class here reports this same name, whatever its argument count or types.
    public override string NodeName => "Method Proxy";
    
    // The base call comes first so the inherited members listed in GetSyncMember exist too. Once
    // this has run, every Arg field holds its own SyncRef and none is null.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T7>>();
    }

    // Fixed index table: 0 to 4 are the inherited members and 5 to 12 are Arg0 to Arg7, 13 entries
    // in all. Reordering entries changes which member an index names. Any value outside 0 to 12,
    // negative ones included, throws ArgumentOutOfRangeException.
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
}

/// <summary>
/// Seven-argument proxy. T0 has no unmanaged constraint, so it uses an object output; T1 to T3 are
/// unmanaged value outputs and T4 to T6 are object outputs. It shares its name with the
/// eight-argument class below, and C# tells the two apart by their number of type parameters.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Arg4)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0071< T0,  T1,  T2,  T3,  T4,  T5,  T6> : DataModelMethodProxy<global::System.Action< T0,  T1,  T2,  T3,  T4,  T5,  T6>> where  T1 : unmanaged where  T2 : unmanaged where  T3 : unmanaged
{
    // The runtime type is closed over the same seven arguments, fully qualified for the same
    // namespace-lookup reason as in the first class.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0071< T0,  T1,  T2,  T3,  T4,  T5,  T6>);
    // Object output because T0 is unconstrained, whereas SyncMethodProxy_0070 reads its T0 as a
    // value.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T6>> Arg6;
    
    // Set only by Instantiate and AssociateInstanceInternal and cleared by ClearInstance.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0071< T0,  T1,  T2,  T3,  T4,  T5,  T6> TypedNodeInstance{ get; private set;}
    public override INode NodeInstance => TypedNodeInstance;

    // Throws on a second call while an instance is held, and returns null if N does not fit the
    // created node.
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0071< T0,  T1,  T2,  T3,  T4,  T5,  T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0071< T0,  T1,  T2,  T3,  T4,  T5,  T6>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Replaces any held instance when the type matches. Otherwise, including for null, it throws
    // without changing the field.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0071< T0,  T1,  T2,  T3,  T4,  T5,  T6> n)
        {
            TypedNodeInstance = n;
            return;
        }
        // The message interpolates the closed generic type, so it shows this wrapper's actual type
        // arguments.
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0071< T0,  T1,  T2,  T3,  T4,  T5,  T6>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Seven arguments, matching cases 0 to 6 below.
    public override int NodeInputCount => base.NodeInputCount + 7;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result != null) return result;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            default:
                // Subtracts 7 on a miss; for example, index 9 returns null and leaves index at 2.
                index -= 7;
                return null;
        }
    }

    public override string NodeName => "Method Proxy";
    
    // Arg0 is created as an object-output reference to match its declared field type.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T6>>();
    }

    // Twelve entries, 0 to 11. Index 12, valid on the eight-argument classes, throws here.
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
        _ => throw new ArgumentOutOfRangeException()
    };
}

/// <summary>
/// Eight-argument form of SyncMethodProxy_0071. It keeps the seven-argument layout and adds T7 as
/// an unmanaged value output, so the input count and the sync-member table each grow by one.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Arg4)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0071< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7> : DataModelMethodProxy<global::System.Action< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7>> where  T1 : unmanaged where  T2 : unmanaged where  T3 : unmanaged where  T7 : unmanaged
{
    // Closed over all eight type arguments, distinct from the seven-argument runtime type of the
    // same name.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0071< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7>);
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T6>> Arg6;
    // The only input added over the seven-argument class, appended last so earlier indices keep
    // their meaning.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T7>> Arg7;
    
    // Typed to the eight-argument runtime node, so AssociateInstanceInternal rejects the
    // seven-argument one.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0071< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7> TypedNodeInstance{ get; private set;}
    public override INode NodeInstance => TypedNodeInstance;

    // One-shot creation, as in the other classes.
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0071< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0071< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7>();
        TypedNodeInstance = node;
        return node as N;
    }

    // A SyncMethodProxy_0071 node with seven type arguments fails this pattern and throws.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0071< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7> n)
        {
            TypedNodeInstance = n;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0071< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7>)}");
    }

    // Resets the instance so Instantiate may run again.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // 8 here against 7 for the seven-argument class with the same name.
    public override int NodeInputCount => base.NodeInputCount + 8;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result != null) return result;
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
            default:
                // Subtracts 8 on a miss; for example, index 8 returns null and leaves index at 0.
                index -= 8;
                return null;
        }
    }

    public override string NodeName => "Method Proxy";
    
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Initialization order matches the field order, but only the assignments matter; each
        // field receives a fresh SyncRef.
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T7>>();
    }

    // Arg7 takes index 12, after the same 0 to 11 layout as the seven-argument class.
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
}

/// <summary>
/// Seven-argument proxy where T0, T2 and T3 are unmanaged value outputs, and T1 and T4 to T6 are
/// object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Arg4)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0072< T0,  T1,  T2,  T3,  T4,  T5,  T6> : DataModelMethodProxy<global::System.Action< T0,  T1,  T2,  T3,  T4,  T5,  T6>> where  T0 : unmanaged where  T2 : unmanaged where  T3 : unmanaged
{
    // Names the runtime SyncMethodProxy_0072 with these seven type arguments.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0072< T0,  T1,  T2,  T3,  T4,  T5,  T6>);
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T0>> Arg0;
    // Object output at position 1 because T1 lacks the unmanaged constraint. This position is what
    // sets this layout apart from the _0070 and _0071 classes.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T6>> Arg6;
    
    // Stays null until a node is created or adopted.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0072< T0,  T1,  T2,  T3,  T4,  T5,  T6> TypedNodeInstance{ get; private set;}
    public override INode NodeInstance => TypedNodeInstance;

    // Refuses to create a second node while one is held.
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0072< T0,  T1,  T2,  T3,  T4,  T5,  T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0072< T0,  T1,  T2,  T3,  T4,  T5,  T6>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Accepts only the exact closed runtime type and throws otherwise, null included.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0072< T0,  T1,  T2,  T3,  T4,  T5,  T6> n)
        {
            TypedNodeInstance = n;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0072< T0,  T1,  T2,  T3,  T4,  T5,  T6>)}");
    }

    // Clearing allows a fresh Instantiate.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Seven inputs, matching cases 0 to 6.
    public override int NodeInputCount => base.NodeInputCount + 7;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result != null) return result;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            default:
                // Subtracts 7 on a miss; for example, index 7 returns null and leaves index at 0.
                index -= 7;
                return null;
        }
    }

    public override string NodeName => "Method Proxy";
    
    // Arg1 is built as an object-output reference to match its field.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T6>>();
    }

    // Twelve entries, with Arg1 at index 6 as in every class here.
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
        _ => throw new ArgumentOutOfRangeException()
    };
}

/// <summary>
/// Eight-argument form of SyncMethodProxy_0072, adding T7 as an unmanaged value output after the
/// seven-argument layout.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Arg4)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0072< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7> : DataModelMethodProxy<global::System.Action< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7>> where  T0 : unmanaged where  T2 : unmanaged where  T3 : unmanaged where  T7 : unmanaged
{
    // Closed over eight arguments, a separate runtime type from the seven-argument _0072.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0072< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7>);
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T6>> Arg6;
    // Appended last so indices 0 to 6 match the seven-argument layout.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T7>> Arg7;
    
    // Holds only the eight-argument runtime node.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0072< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7> TypedNodeInstance{ get; private set;}
    public override INode NodeInstance => TypedNodeInstance;

    // Throws rather than replace an existing instance.
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0072< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0072< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Overwrites any held instance when the type matches, and throws for other types or null.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0072< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7> n)
        {
            TypedNodeInstance = n;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0072< T0,  T1,  T2,  T3,  T4,  T5,  T6,  T7>)}");
    }

    // Releases the reference so Instantiate is allowed again.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // 8 must stay equal to the argument cases 0 to 7 below.
    public override int NodeInputCount => base.NodeInputCount + 8;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result != null) return result;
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
            default:
                // Subtracts 8 on a miss; for example, index 11 returns null and leaves index at 3.
                index -= 8;
                return null;
        }
    }

    public override string NodeName => "Method Proxy";
    
    // The base members are initialized before these eight references, as in every class here.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput< T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput< T7>>();
    }

    // Thirteen entries, 0 to 12. Anything else throws ArgumentOutOfRangeException.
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
}
