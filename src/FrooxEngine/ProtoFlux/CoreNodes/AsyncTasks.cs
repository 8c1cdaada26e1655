/*
 * Five generic wrapper classes each pair one async method proxy node from the CoreNodes namespace
 * with a set of synchronized input references, one per parameter of the delegate the node proxies.
 * Each wrapper holds at most one runtime node in TypedNodeInstance. Instantiate creates that node,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance releases it. Input lookup
 * runs through the base class first and then through the Arg fields in parameter order, while
 * GetSyncMember exposes five base members followed by the same Arg fields. Every parameter
 * constrained to unmanaged is wired through a value output, and every other parameter through an
 * object output.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Wraps a seven-parameter async delegate whose parameters 0, 1, 3 and 4 are unmanaged. Those four
/// are read through value outputs, and parameters 2, 5 and 6 through object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Structs)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6> :
    DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
    where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
    /// <summary>
    /// Each Arg field references the node output that feeds the parameter of the same position. The
    /// field order here must match the order used in GetInputInternal, InitializeSyncMembers and
    /// GetSyncMember.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;

    /// <summary>
    /// This reports the runtime node type, not this wrapper's type. Both share the generic name but
    /// live in different namespaces, which is why the global-qualified name is needed to reach the
    /// runtime class.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6>);


    /// <summary>
    /// Holds the single runtime node tied to this wrapper. It is null until Instantiate or
    /// AssociateInstanceInternal runs, and null again after ClearInstance.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance
    {
        get;
        private set;
    }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// A second call throws before any new node is built, so a wrapper can own only one node until
    /// ClearInstance resets it. The cast to N uses as, so if N is not compatible the caller
    /// receives null, yet the node is still stored in TypedNodeInstance.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = node;

        return node as N;
    }

    /// <summary>
    /// Binds to a node created elsewhere rather than building one. A node of any other type,
    /// including null, leads to the ArgumentException, and TypedNodeInstance is left unchanged.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException(
            "Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// The seven added here must equal the number of cases in GetInputInternal's switch and the
    /// amount subtracted in its default branch. Otherwise callers that iterate up to this count
    /// will request missing inputs.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;

    /// <summary>
    /// Base inputs take the lower indices. Once the base call returns null, the switch reads the
    /// index as counting from Arg0: for example, a remaining index of 3 yields Arg3.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input is not null)
            return input;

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
            // An index past the seven arguments is reduced by seven and passed back through ref,
            // so a subclass can continue numbering from zero. For example, a remaining index of 9
            // comes back as 2.
            default:
                index -= 7;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";


    /// <summary>
    /// Calling the base first creates the inherited members before the Arg references. Until this
    /// runs, every Arg field is null, so GetInputInternal and GetSyncMember would return null for
    /// them.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    }


    /// <summary>
    /// Indices 0 to 4 are the inherited members and 5 to 11 are Arg0 to Arg6, so parameter k sits
    /// at index k plus 5. Any index outside 0 to 11 throws ArgumentOutOfRangeException.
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
    /// Static factory that returns a new, uninitialized wrapper; it does not create a runtime node.
    /// </summary>
    public static AsyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new AsyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6>();
    }
}

/// <summary>
/// Eight-parameter variant of the first wrapper, with the same layout as that class. The extra
/// parameter T7 is unmanaged, so Arg7 is a value output, and every count and index range grows by
/// one.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Structs)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7> :
    DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
    where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7>);


    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
    {
        get;
        private set;
    }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Same single-instance rule as the seven-parameter class: a repeat call throws, and an
    /// incompatible N yields null while the node is still stored.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = node;

        return node as N;
    }

    /// <summary>
    /// Only the exact eight-parameter runtime node is accepted; a seven-parameter node of the same
    /// family is rejected.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException(
            "Node instance is not of type " +
            typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Eight matches the eight switch cases in GetInputInternal and the eight subtracted in its
    /// default branch.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input is not null)
            return input;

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
            // An index beyond Arg7 is reduced by eight and handed back, so an index left at 10
            // returns as 2.
            default:
                index -= 8;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";


    /// <summary>
    /// Arg7 is created last, after the base members and the seven shared references, matching the
    /// order GetSyncMember uses.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }


    /// <summary>
    /// Arg7 occupies index 12, giving thirteen members in total; any index of 13 or more, or any
    /// negative index, throws.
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
    /// Static factory for the eight-parameter wrapper; no runtime node is created until Instantiate
    /// is called.
    /// </summary>
    public static AsyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}

/// <summary>
/// Seven-parameter variant with no constraint on T0, so Arg0 reads from an object output. Only
/// parameters 1, 3 and 4 are unmanaged and use value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Structs)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6> :
    DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
    where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6>);


    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance
    {
        get;
        private set;
    }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// A repeat call throws until ClearInstance has run, so the wrapper never replaces a node
    /// silently.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = node;

        return node as N;
    }

    /// <summary>
    /// Accepts only the runtime type of this same variant; any other node type, or null, throws.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException(
            "Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Seven inputs, matching the switch below; this count must change together with the default
    /// branch's subtraction.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;

    /// <summary>
    /// Same chaining as the other wrappers: the base resolves low indices, and the remainder
    /// selects Arg0 to Arg6 here.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input is not null)
            return input;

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
                index -= 7;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";


    /// <summary>
    /// Arg0 is created as an object-output reference here, unlike the value-output Arg0 of the
    /// wrappers constrained on T0.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    }


    /// <summary>
    /// Five inherited members come first, so Arg0 is at 5 and Arg6 at 11; any index outside 0 to 11
    /// throws.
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
    /// Static factory for this variant; it returns an empty wrapper without a runtime node.
    /// </summary>
    public static AsyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new AsyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6>();
    }
}

/// <summary>
/// Eight-parameter form of the preceding variant: T0 is still unconstrained and read through an
/// object output, while the added T7 is unmanaged and read through a value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Structs)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7> :
    DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
    where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7>);


    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
    {
        get;
        private set;
    }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Creates the eight-parameter runtime node once; calling again before ClearInstance throws
    /// InvalidOperationException.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = node;

        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException(
            "Node instance is not of type " +
            typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Eight added inputs, which must stay equal to the case count and the default subtraction in
    /// GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input is not null)
            return input;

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
            // A remainder past Arg7 drops by eight, so for example 8 returns as 0 for the next
            // lookup.
            default:
                index -= 8;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";


    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }


    /// <summary>
    /// Indices 5 to 12 map to Arg0 to Arg7 in parameter order; a reordering here changes which
    /// reference each member index refers to.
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

    public static AsyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}

/// <summary>
/// Seven-parameter variant in which T0, T3 and T4 are unmanaged. Arg1 reads from an object output,
/// unlike the wrappers where T1 is constrained.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Structs)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6> :
    DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
    where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6>);


    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance
    {
        get;
        private set;
    }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Builds and stores the runtime node once; the result is cast to N with as, so an incompatible
    /// N yields null while the node is kept.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = node;

        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException(
            "Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Seven inputs, with the same contract as the other seven-parameter wrappers.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input is not null)
            return input;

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
            // An index beyond Arg6 drops by seven and returns null, so the caller continues
            // counting from the shifted index.
            default:
                index -= 7;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";


    /// <summary>
    /// Arg1 is created as an object-output reference, the only place this wrapper differs from the
    /// first one.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    }


    /// <summary>
    /// Same member layout as the other seven-parameter wrappers: five base members, then Arg0 to
    /// Arg6 at indices 5 to 11.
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
    /// Static factory for this variant; it returns an empty wrapper with no runtime node.
    /// </summary>
    public static AsyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new AsyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6>();
    }
}
