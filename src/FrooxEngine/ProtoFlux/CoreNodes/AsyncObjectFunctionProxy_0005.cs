/*
 * Five generic wrapper classes, one for each arity from three to seven arguments. Each one backs a
 * single runtime node of the same simple name in the global FrooxEngine.ProtoFlux.CoreNodes
 * namespace and exposes it to the synchronized data model. Each wrapper holds one SyncRef per
 * argument, pointing at an output of another node, plus one Result output, and appends these after
 * the inputs and outputs its DataModelAsyncMethodProxy base already reports. The runtime node is
 * either created by Instantiate or attached by AssociateInstanceInternal, and ClearInstance
 * forgets it; Instantiate refuses to run while one is held. Arguments whose type parameter is
 * constrained to unmanaged link to value outputs, and the others link to object outputs.
 */
using System;
using System.Collections.Frozen;
using System.Diagnostics.Contracts;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Elements.Core;
using Elements.Assets;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Three-argument form, typed over Func&lt;T0, T1, T2, Task&lt;TResult&gt;&gt;. Only T1 is
/// constrained to unmanaged, which is why Arg1 alone links to a value output while Arg0 and Arg2
/// link to object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0005<T0, T1, T2, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, Task<TResult>>> where T1 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    // Carries the TResult of the runtime node. It is the only output this class adds, so it sits
    // at local output index 0 in GetOutputInternal.
    public NodeObjectOutput<TResult> Result;

    // The global:: qualifier is required because this class lives in
    // FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, where the bare name would resolve to this
    // wrapper and not to the runtime node type reported here.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, TResult>);

    // Only Instantiate, AssociateInstanceInternal and ClearInstance write this, through the
    // private setter. NodeInstance returns the same object through the untyped INode interface.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // A second call without ClearInstance in between throws, so one wrapper never holds two nodes.
    // The node is stored before the as-cast, so if N is not a type the node converts to, the
    // caller gets null while TypedNodeInstance is still set.
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, TResult> asyncObjectFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, TResult>();
        TypedNodeInstance = asyncObjectFunctionProxy_;
        return asyncObjectFunctionProxy_ as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // The pattern match checks and casts in one step. A node of another instantiation, for
        // example one with a different TResult, falls through to the ArgumentException and leaves
        // any held node unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, TResult>));
    }

    // This only drops the reference and does not dispose or detach the runtime node. Afterwards
    // Instantiate may be called again.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Base members are created first, then the arguments in order, then Result. This is the same
    // order these members take in GetSyncMember.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Adds three argument inputs to the base inputs. The added count must equal the number of
    // cases GetInputInternal matches.
    public override int NodeInputCount => base.NodeInputCount + 3;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Resolves a node-wide input index by letting the base claim the lower indices first. A null
    // from the base means index now lies in this class's local range, the same shift this method
    // applies at its end. Example: local 1 yields Arg1, while local 4 matches nothing, is reduced
    // by 3 to 1, and null is returned, so a further subclass sees 1.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        switch (index)
        {
            case 0:
                return Arg0;
            case 1:
                return Arg1;
            case 2:
                return Arg2;
        }
        index -= 3;
        return null;
    }

    // Uses the same ref-index scheme as GetInputInternal with one local slot. Local 0 is Result;
    // any other value is reduced by one and null is returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    // Every arity in this file reports this same display name, so only NodeType tells them apart.
    public override string NodeName => "Async Function Proxy";

    // Flat numbering of every sync member: 0 to 4 are the base members, 5 to 7 the arguments and 8
    // is Result. Any other index, negatives included, throws. Adding an argument shifts Result, so
    // this table and InitializeSyncMembers have to change together.
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    // Builds only the wrapper. The runtime node is created later by Instantiate or attached
    // through AssociateInstanceInternal.
    public static AsyncObjectFunctionProxy_0005<T0, T1, T2, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0005<T0, T1, T2, TResult>();
    }
}
/// <summary>
/// Four-argument form. T1 and T3 must be unmanaged and link to value outputs, while T0 and T2 link
/// to object outputs. Apart from the extra Arg3, the members follow the three-argument class.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    // Value-output link for the fourth argument, which the unmanaged constraint on T3 makes
    // possible.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws while a node is held. Otherwise the new node is stored first, so NodeInstance reports
    // it even if the cast to N yields null.
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, TResult> asyncObjectFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, TResult>();
        TypedNodeInstance = asyncObjectFunctionProxy_;
        return asyncObjectFunctionProxy_ as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // The message names the expected four-argument type, not the type of the node that was
        // passed.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, TResult>));
    }

    // Dropping the reference here is what allows a later Instantiate call to succeed.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Arg3 is created between Arg2 and Result, matching its index 8 in GetSyncMember.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Four argument inputs. GetInputInternal covers local indices 0 to 3 and subtracts 4 when
    // nothing matches.
    public override int NodeInputCount => base.NodeInputCount + 4;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Example: local index 3 returns Arg3, while local 6 becomes 2 and null is returned for the
    // caller to continue with.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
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
        }
        index -= 4;
        return null;
    }

    // Output resolution is unchanged by arity. Result is still local 0, because the extra argument
    // adds an input and not an output.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    // Arg3 takes index 8, which moves Result from 8 in the three-argument class to 9 here.
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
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
            9 => Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, TResult>();
    }
}
/// <summary>
/// Five-argument form. T1, T3 and T4 must be unmanaged. As in every larger arity below, only T0 and
/// T2 remain object-typed.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    // Value-output link for the fifth argument, enabled by the unmanaged constraint on T4.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // The same single-instance rule holds: a held node makes this throw until ClearInstance runs.
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, TResult> asyncObjectFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = asyncObjectFunctionProxy_;
        return asyncObjectFunctionProxy_ as N;
    }

    // Accepts only the exact five-argument runtime type. Any mismatch throws and leaves
    // TypedNodeInstance as it was.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The creation order Arg0 to Arg4, then Result, mirrors indices 5 to 10 in GetSyncMember.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Five argument inputs are appended, matching local cases 0 to 4 in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 5;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Example: local 4 returns Arg4, while local 7 is reduced by 5 to 2 and null is returned.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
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
        }
        index -= 5;
        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    // Arguments occupy 5 to 9 and Result is 10. Index 11 or higher throws
    // ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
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
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    // Returns a bare wrapper that holds no runtime node yet.
    public static AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, TResult>();
    }
}
/// <summary>
/// Six-argument form. T1, T3, T4 and T5 must be unmanaged and link to value outputs, while T0 and
/// T2 link to object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    // Value-output link for the sixth argument, constrained through T5.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // A second call without ClearInstance throws, so the held node is never silently replaced.
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult> asyncObjectFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = asyncObjectFunctionProxy_;
        return asyncObjectFunctionProxy_ as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult>));
    }

    // Leaves the runtime node itself untouched and only clears this wrapper's link to it.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Six arguments, then Result, created after the base members. The order lines up with indices
    // 5 to 11 in GetSyncMember.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Six argument inputs. GetInputInternal must handle exactly local cases 0 to 5 for this count
    // to stay true.
    public override int NodeInputCount => base.NodeInputCount + 6;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Example: local 5 returns Arg5, while local 9 is reduced by 6 to 3 and null is returned.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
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
        }
        index -= 6;
        return null;
    }

    // Result is still the only added output at local 0; every other local index is reduced by one
    // and null is returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    // Result sits at 11 here. Any index from 12 upward throws.
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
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
            11 => Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
/// <summary>
/// Seven-argument form, the largest in this file. T1 and T3 to T6 must be unmanaged and link to
/// value outputs, while T0 and T2 link to object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    // Value-output link for the seventh argument, constrained through T6.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws while a node is held. Otherwise the node is stored before the cast to N, so
    // NodeInstance reports it even if that cast yields null.
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult> asyncObjectFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = asyncObjectFunctionProxy_;
        return asyncObjectFunctionProxy_ as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    // After this, NodeInstance returns null until a node is instantiated or associated again.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Arg0 to Arg6 and then Result are created after the base members, matching indices 5 to 12 in
    // GetSyncMember.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Seven argument inputs sit on top of the base inputs, while NodeOutputCount still adds only
    // one.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Example: local 6 returns Arg6, while local 10 is reduced by 7 to 3 and null is returned so
    // the caller can keep searching.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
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
        }
        index -= 7;
        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    // Arguments fill 5 to 11 and Result is 12, the highest valid index in this class. Anything
    // else throws.
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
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
            12 => Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    // Static factory for the seven-argument wrapper. The runtime node comes later through
    // Instantiate or AssociateInstanceInternal.
    public static AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
