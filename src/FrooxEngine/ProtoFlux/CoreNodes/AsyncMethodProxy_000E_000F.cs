/*
 * Defines data-model wrappers for async method proxy nodes whose proxied method takes four to
 * eight arguments and returns Task. Each wrapper keeps one synced reference per argument, pointing
 * to the node output that supplies it. In the four- to seven-argument variants the first four
 * arguments come from object outputs and later ones from value outputs restricted to unmanaged
 * types. The eight-argument variant also takes its first argument from a value output. A wrapper
 * holds at most one runtime node: Instantiate creates it, AssociateInstanceInternal adopts an
 * existing one, and ClearInstance drops it. Inputs and sync members are found by index, with the
 * base class's entries first and the arguments after them.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Four-argument variant wrapping a method from T0 to T3 returning Task; every argument comes from
/// an object output, so unlike the later variants it puts no unmanaged constraint on any type
/// parameter.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_000F<T0, T1, T2, T3> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task>>
{
    /// <summary>
    /// Each ArgN holds a reference to the output that feeds argument N of the proxied method; the
    /// references are created empty in InitializeSyncMembers and are null before that runs.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    /// <summary>
    /// Type of the runtime node this wrapper builds: the same class name and type arguments, but in
    /// the FrooxEngine.ProtoFlux.CoreNodes namespace rather than this wrapper's own namespace.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3>);
    /// <summary>
    /// Set by Instantiate or AssociateInstanceInternal and reset by ClearInstance; NodeInstance
    /// exposes the same object through INode and is null while no runtime node is held.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // One runtime node per wrapper: a second call throws until ClearInstance has set the
        // instance back to null.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3> val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3>();
        // The instance is recorded before the cast, so if N is not a type the node converts to,
        // the caller receives null yet the wrapper still counts as instantiated and the next
        // Instantiate throws.
        TypedNodeInstance = val;
        return val as N;
    }

    /// <summary>
    /// Binds an existing runtime node instead of creating one; it does not check for a held
    /// instance and replaces whatever was stored.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3> asyncMethodProxy_000F_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3>;
        if (asyncMethodProxy_000F_ != null)
        {
            TypedNodeInstance = asyncMethodProxy_000F_;
            return;
        }
        // Reached when node is null or of another type, including this same proxy with different
        // type arguments, since the as cast yields null in both cases.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3>)?.ToString());
    }

    /// <summary>
    /// Only drops the reference; the node object itself is left as it is, and Instantiate may then
    /// build a new one.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Four more inputs than the base, matching the four cases in GetInputInternal; both must
    /// change together when an argument is added.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 4;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class gets the index first; when it returns null, the switch below treats index
        // as counted from this class's first argument.
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null) return inputInternal;
        switch (index)
        {
        case 0: return Arg0;
        case 1: return Arg1;
        case 2: return Arg2;
        case 3: return Arg3;
        // Past this class's inputs too: the four inputs here are subtracted and null is returned,
        // so a caller further up can go on with the remainder, e.g. index 6 leaves 2 and yields
        // null.
        default: index -= 4; return null;
        }
    }

    public override string NodeName => "Async Method Proxy";
    /// <summary>
    /// Base members are set up before the argument references, and each ArgN starts as a fresh
    /// reference with no output linked.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
    }

    /// <summary>
    /// Maps a member index to a field: 0 to 4 are the base members and 5 onward are the arguments,
    /// so Arg3 is at 8. Any other value, negative ones included, throws
    /// ArgumentOutOfRangeException, and inserting an entry would shift every later index.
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
        _ => throw new ArgumentOutOfRangeException()
    };
    /// <summary>
    /// Static factory for a new wrapper; it does not create the runtime node, which only
    /// Instantiate or AssociateInstanceInternal supplies.
    /// </summary>
    public static AsyncMethodProxy_000F<T0, T1, T2, T3> __New() => new AsyncMethodProxy_000F<T0, T1, T2, T3>();
}

/// <summary>
/// Five-argument variant; the fifth argument T4 is read from a value output, which is why T4 must
/// be unmanaged while T0 to T3 stay unconstrained object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncMethodProxy_000F<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task>>
    where T4 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    /// <summary>
    /// Arg4 is the first argument taken through INodeValueOutput rather than INodeObjectOutput.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4> asyncMethodProxy_000F_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4>;
        if (asyncMethodProxy_000F_ != null)
        {
            TypedNodeInstance = asyncMethodProxy_000F_;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Five inputs after the base ones; GetInputInternal covers indices 0 to 4 and subtracts 5
    /// otherwise.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 5;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null) return inputInternal;
        switch (index)
        {
        case 0: return Arg0;
        case 1: return Arg1;
        case 2: return Arg2;
        case 3: return Arg3;
        case 4: return Arg4;
        // For instance, a remaining index of 5 is just past Arg4, so it becomes 0 for the next
        // caller and null is returned.
        default: index -= 5; return null;
        }
    }

    public override string NodeName => "Async Method Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
    }

    /// <summary>
    /// Arg4 sits at member index 9, one past the four-argument layout; indices 0 to 8 map to the
    /// same members as in the smaller variant.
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
        _ => throw new ArgumentOutOfRangeException()
    };
    /// <summary>
    /// Creates the wrapper only; TypedNodeInstance stays null until Instantiate or
    /// AssociateInstanceInternal runs.
    /// </summary>
    public static AsyncMethodProxy_000F<T0, T1, T2, T3, T4> __New() => new AsyncMethodProxy_000F<T0, T1, T2, T3, T4>();
}

/// <summary>
/// Six-argument variant; T4 and T5 both come from value outputs and so both carry the unmanaged
/// constraint.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>>
    where T4 : unmanaged
    where T5 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    /// <summary>
    /// Arg5 is the second argument read from a value output.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5> asyncMethodProxy_000F_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5>;
        if (asyncMethodProxy_000F_ != null)
        {
            TypedNodeInstance = asyncMethodProxy_000F_;
            return;
        }
        // The message names the closed generic type, with all six type arguments, that the node
        // failed to match.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Six inputs here; with index 3 remaining after the base, GetInputInternal returns Arg3, and
    /// with index 6 it returns null and leaves 0.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null) return inputInternal;
        switch (index)
        {
        case 0: return Arg0;
        case 1: return Arg1;
        case 2: return Arg2;
        case 3: return Arg3;
        case 4: return Arg4;
        case 5: return Arg5;
        default: index -= 6; return null;
        }
    }

    public override string NodeName => "Async Method Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
    }

    /// <summary>
    /// Ten is the last valid index here, giving Arg5; 11 throws.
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
        _ => throw new ArgumentOutOfRangeException()
    };
    public static AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5> __New() => new AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5>();
}

/// <summary>
/// Seven-argument variant, with T4 to T6 from value outputs; the GenericTypes attribute on the
/// five-, six- and seven-argument variants carries the same group value in each.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
    where T4 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    /// <summary>
    /// Arg6 is the last argument and the third one read from a value output.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // Same single-instance rule as the other variants: a held node must be cleared before
        // another is created.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy_000F_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6>;
        if (asyncMethodProxy_000F_ != null)
        {
            TypedNodeInstance = asyncMethodProxy_000F_;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Seven inputs; the default case of GetInputInternal subtracts 7 to match.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null) return inputInternal;
        switch (index)
        {
        case 0: return Arg0;
        case 1: return Arg1;
        case 2: return Arg2;
        case 3: return Arg3;
        case 4: return Arg4;
        case 5: return Arg5;
        case 6: return Arg6;
        default: index -= 7; return null;
        }
    }

    public override string NodeName => "Async Method Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
    }

    /// <summary>
    /// Arguments again start at index 5, so Arg6 lands at 11; the table grows by one entry per
    /// argument across the variants.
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
        _ => throw new ArgumentOutOfRangeException()
    };
    public static AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6> __New() => new AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6>();
}

/// <summary>
/// Eight-argument variant with a different layout: T0 as well as T4 to T7 come from value outputs
/// and are unmanaged, while only T1 to T3 come from object outputs. Its runtime node is the 000E
/// class, not 000F.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
    where T0 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
{
    /// <summary>
    /// Unlike every other variant in this file, Arg0 here is a value output, so its type argument
    /// must be unmanaged.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_000E_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7>;
        // Matches only the 000E runtime node with the same eight type arguments; a 000F node is
        // rejected.
        if (asyncMethodProxy_000E_ != null)
        {
            TypedNodeInstance = asyncMethodProxy_000E_;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Eight inputs, the most of any variant in this file.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null) return inputInternal;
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
        // Example: a remaining index of 9 is one past Arg7, so it becomes 1 and null is returned.
        default: index -= 8; return null;
        }
    }

    public override string NodeName => "Async Method Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Arg0 is created as a value-output reference to match its field type; the other seven
        // follow the pattern of the smaller variants.
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
    }

    /// <summary>
    /// Arg7 is at 12, the highest valid index in this class; 13 and above throw.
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
    /// Returns a fresh wrapper without any runtime node attached.
    /// </summary>
    public static AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7>();
}
