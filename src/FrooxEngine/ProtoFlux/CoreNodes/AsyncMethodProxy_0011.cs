/*
 * Provides data-model wrappers for async method proxy nodes whose delegate takes five to eight
 * arguments, with one class per arity, each bound to the runtime node of the same name under
 * global::FrooxEngine.ProtoFlux.CoreNodes. Each wrapper holds one SyncRef per delegate argument.
 * That reference points at a value output when the type parameter is constrained to unmanaged and
 * at an object output otherwise. A node instance is either built by Instantiate or attached by
 * AssociateInstanceInternal, and ClearInstance drops it so another can be made. Inputs are
 * resolved by asking the base class first and then mapping what is left onto the Arg fields, while
 * GetSyncMember puts the inherited members at 0 to 4 ahead of the arguments.
 */
using System;
using ProtoFlux.Core;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;
using ProtoFlux.Runtimes.Execution.Nodes.Actions;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
#pragma warning disable IDE0130
#pragma warning disable CS1591
#pragma warning disable CS1573

/// <summary>
/// Five-argument form: T1, T2 and T3 must be unmanaged and use value outputs, while T0 and T4 are
/// unconstrained and use object outputs. The base class is closed over Func&lt;T0, T1, T2, T3, T4,
/// Task&gt;, so ArgN carries the type of the delegate's Nth parameter.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0011<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task>>
    where T1 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
{
    // Each Arg field references the output whose type matches one delegate parameter, so Arg0 is
    // typed T0 like the delegate's first parameter.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    // Names the runtime node class, not this wrapper, although both are called
    // AsyncMethodProxy_0011. Inside this namespace an unqualified FrooxEngine would resolve to
    // FrooxEngine.FrooxEngine, so global:: is what reaches the root namespace.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4>);

    // The single runtime node this wrapper currently holds. It is null until Instantiate or
    // AssociateInstanceInternal sets it, and null again after ClearInstance. NodeInstance returns
    // the same object through the untyped INode interface.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Builds the runtime node, records it in TypedNodeInstance and then returns it cast to N.
    public override N Instantiate<N>() where N: class
    {
        // Allows one node per wrapper: a second call without ClearInstance in between throws
        // instead of replacing the node already held.
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");
        var n = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4>();
        TypedNodeInstance = n;
        // The as cast yields null rather than throwing when N is a type the runtime node does not
        // implement, and by then TypedNodeInstance has already been set.
        return n as N;
    }

    // Attaches a node created elsewhere. Unlike Instantiate, it does not check for an existing
    // node and simply overwrites TypedNodeInstance.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Accepts only an instance of the runtime AsyncMethodProxy_0011 closed over these same T0
        // to T4. A node of another arity or with other type arguments raises ArgumentException and
        // leaves the field unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4> n)
            TypedNodeInstance = n;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4>));
    }
    // Setting the field back to null is what lets Instantiate succeed again; the Arg references
    // are not touched.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds five argument inputs to whatever the base declares; if the base reported 2, the total
    // here is 7.
    public override int NodeInputCount => base.NodeInputCount + 5;
    // The base gets the index first, by ref. Only when it returns null is the index, as the base
    // left it, matched against 0 to 4 here. Any other value goes to UndoIndexOffset together with
    // this class's input count of 5.
    protected override ISyncRef GetInputInternal(ref int index) => 
        base.GetInputInternal(ref index) ?? index switch
        {
            0 => Arg0,
            1 => Arg1,
            2 => Arg2,
            3 => Arg3,
            4 => Arg4,
            _ => UndoIndexOffset(ref index, 5),
        };

    public override string NodeName => "Async Method Proxy";
    // Calls base.InitializeSyncMembers first, so the inherited members are created before the five
    // argument references. The Arg fields are assigned only here, not by field initializers.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
    }
    // Numbers every sync member. The inherited persistent, updateOrder, EnabledField, Next and
    // Method take 0 to 4, and Arg0 to Arg4 follow at 5 to 9, so Arg k sits at k + 5. Any other
    // index, negatives included, throws ArgumentOutOfRangeException. Reordering these arms changes
    // which member an index refers to.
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
        _ => throw new ArgumentOutOfRangeException()
    };
    // Static factory for this wrapper class, because the unqualified name resolves to the type in
    // this namespace. It does not build the runtime node that Instantiate creates.
    public static AsyncMethodProxy_0011<T0, T1, T2, T3, T4> __New() => new AsyncMethodProxy_0011<T0, T1, T2, T3, T4>();

}

/// <summary>
/// Six-argument form: it has the same layout as the five-argument class plus Arg5, whose type T5 is
/// unmanaged and therefore uses a value output.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>>
    where T1 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T5 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N: class
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");
        var n = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5>();
        TypedNodeInstance = n;
        return n as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5> n)
            TypedNodeInstance = n;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 6;
    // Six local inputs here: 5 maps to Arg5, and anything past it goes to UndoIndexOffset with 6.
    protected override ISyncRef GetInputInternal(ref int index) => 
        base.GetInputInternal(ref index) ?? index switch
        {
            0 => Arg0,
            1 => Arg1,
            2 => Arg2,
            3 => Arg3,
            4 => Arg4,
            5 => Arg5,
            _ => UndoIndexOffset(ref index, 6),
        };

    public override string NodeName => "Async Method Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
    }
    // The first five entries match the other forms, and Arg5 adds index 10, so valid indices run
    // from 0 to 10.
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
        _ => throw new ArgumentOutOfRangeException()
    };
    public static AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5> __New() => new AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5>();

}

/// <summary>
/// Seven-argument form: T5 and T6 join T1 to T3 as unmanaged value outputs, while T0 and T4 remain
/// object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
    where T1 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N: class
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");
        var n = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = n;
        return n as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6> n)
            TypedNodeInstance = n;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 7;
    // With seven arguments, local index 6 maps to Arg6 and 7 is handed to UndoIndexOffset with 7.
    protected override ISyncRef GetInputInternal(ref int index) => 
        base.GetInputInternal(ref index) ?? index switch
        {
            0 => Arg0,
            1 => Arg1,
            2 => Arg2,
            3 => Arg3,
            4 => Arg4,
            5 => Arg5,
            6 => Arg6,
            _ => UndoIndexOffset(ref index, 7),
        };

    public override string NodeName => "Async Method Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
    }
    // Arg6 is added at index 11, the highest valid index in this class.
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
    public static AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6> __New() => new AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6>();

}

/// <summary>
/// Eight-argument form, the largest in this file: T1 to T3 and T5 to T7 are unmanaged, which leaves
/// only T0 and T4 on object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
    where T1 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N: class
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");
        var n = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = n;
        return n as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7> n)
            TypedNodeInstance = n;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;
    // Eight local inputs here: indices 0 to 7 map to Arg0 to Arg7, and any other index goes to
    // UndoIndexOffset with 8.
    protected override ISyncRef GetInputInternal(ref int index) => 
        base.GetInputInternal(ref index) ?? index switch
        {
            0 => Arg0,
            1 => Arg1,
            2 => Arg2,
            3 => Arg3,
            4 => Arg4,
            5 => Arg5,
            6 => Arg6,
            7 => Arg7,
            _ => UndoIndexOffset(ref index, 8),
        };

    public override string NodeName => "Async Method Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
    }
    // Valid indices run from 0 to 12, with Arg7 last at 12.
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
    public static AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7>();

}
#pragma warning restore IDE0130
#pragma warning restore CS1591
#pragma warning restore CS1573
