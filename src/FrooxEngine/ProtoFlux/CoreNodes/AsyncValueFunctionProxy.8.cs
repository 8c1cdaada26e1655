/*
 * Defines four data-model proxies, one for each of the five-, six-, seven- and eight-argument
 * forms of an async function that returns an unmanaged TResult. Each proxy stands in for the
 * runtime node of the same generic shape in the global FrooxEngine.ProtoFlux.CoreNodes namespace.
 * One SyncRef per argument points at another node's output, and one Result value output is added.
 * Inputs and outputs are exposed by flat index, after the base class's own. The runtime node is
 * either created once through Instantiate or bound through AssociateInstanceInternal, and
 * ClearInstance drops it so it can be created or bound again.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Eight-argument proxy. Arguments constrained to unmanaged (T0, T1, T5, T6, T7) are read from
/// value outputs, while the unconstrained T2, T3 and T4 are read from object outputs. Arg0 through
/// Arg7 follow the function's parameter order.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EngineDummy)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
    where TResult : unmanaged
{
    public readonly SyncRef<INodeValueOutput<T0>> Arg0;

    public readonly SyncRef<INodeValueOutput<T1>> Arg1;

    // Object output, because T2 carries no unmanaged constraint.
    public readonly SyncRef<INodeObjectOutput<T2>> Arg2;

    public readonly SyncRef<INodeObjectOutput<T3>> Arg3;

    public readonly SyncRef<INodeObjectOutput<T4>> Arg4;

    public readonly SyncRef<INodeValueOutput<T5>> Arg5;

    public readonly SyncRef<INodeValueOutput<T6>> Arg6;

    public readonly SyncRef<INodeValueOutput<T7>> Arg7;

    // The only output this class adds, sitting at index 0 after the base outputs. It is a value
    // output because TResult must be unmanaged.
    public readonly NodeValueOutput<TResult> Result;

    // Names the runtime node class this proxy mirrors. It must agree with the type that
    // Instantiate creates and that AssociateInstanceInternal accepts.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
    // ClearInstance. NodeInstance returns the same object through the untyped INode interface.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Creates the runtime node at most once: a second call throws until ClearInstance resets the
    // field. The new node is stored before the cast to N, so if N is not a type it converts to,
    // the method returns null while the instance stays recorded.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        N val = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>()) as N;
        return val;
    }

    // Binds an existing runtime node instead of creating one. Unlike Instantiate it does not check
    // for an earlier instance and replaces it. A node of any other type, including another arity
    // of this proxy family, raises ArgumentException and leaves the field as it was.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Eight argument inputs follow the base inputs. This count must stay in step with the cases in
    // GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The base class is asked first, and any input it returns wins. Otherwise index is read as a
    // position within this class's eight slots. Past them, the eight are subtracted and null is
    // returned so the search can continue: an index of 10 left here reaches default, becomes 2,
    // and yields null.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef arg = base.GetInputInternal(ref index);
        if (arg != null)
        {
            return arg;
        }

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
                index -= 8;
                return null;
        }
    }

    // Same scheme for the single output. Index 0 yields Result; any other index is reduced by one,
    // so 3 becomes 2 and null is returned.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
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

    // All four proxies report this same display name whatever their argument count.
    public override string NodeName => "Async Function Proxy";
}


/// <summary>
/// Five-argument proxy. Only T1 is constrained to unmanaged, so Arg1 is the sole value-output
/// input, and Arg0, Arg2, Arg3 and Arg4 take object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EngineDummy)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>>
    where T1 : unmanaged
    where TResult : unmanaged
{
    public readonly SyncRef<INodeObjectOutput<T0>> Arg0;

    public readonly SyncRef<INodeValueOutput<T1>> Arg1;

    public readonly SyncRef<INodeObjectOutput<T2>> Arg2;

    public readonly SyncRef<INodeObjectOutput<T3>> Arg3;

    public readonly SyncRef<INodeObjectOutput<T4>> Arg4;


    public readonly NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Same once-only creation as the eight-argument proxy; ClearInstance must run before a fresh
    // node can be made.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        N val = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult>()) as N;
        return val;
    }

    // Accepts only the five-argument runtime node; a node with another argument count fails the
    // type test and throws.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Five inputs follow the base inputs, matching cases 0 through 4 of GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 5;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Five slots here. An index of 7 left after the base reaches default, becomes 2, and returns
    // null.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef arg = base.GetInputInternal(ref index);
        if (arg != null)
        {
            return arg;
        }

        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            default:
                index -= 5;
                return null;
        }
    }

    // Result is output 0 of this class's range; index 1 becomes 0 and returns null.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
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
}

/// <summary>
/// Six-argument proxy. T1 and T5 are unmanaged and read from value outputs, while T0, T2, T3 and T4
/// are read from object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EngineDummy)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
    where T1 : unmanaged
    where T5 : unmanaged
    where TResult : unmanaged
{
    public readonly SyncRef<INodeObjectOutput<T0>> Arg0;

    public readonly SyncRef<INodeValueOutput<T1>> Arg1;

    public readonly SyncRef<INodeObjectOutput<T2>> Arg2;

    public readonly SyncRef<INodeObjectOutput<T3>> Arg3;

    public readonly SyncRef<INodeObjectOutput<T4>> Arg4;

    // Value output, since T5 carries the unmanaged constraint.
    public readonly SyncRef<INodeValueOutput<T5>> Arg5;

    public readonly NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        // The assignment to TypedNodeInstance happens before the conversion to N, so the node is
        // recorded even when the returned value is null.
        N val = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>()) as N;
        return val;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Six inputs after the base, matching Arg0 through Arg5.
    public override int NodeInputCount => base.NodeInputCount + 6;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Index 5 maps to Arg5. Index 6, the first position past this class, becomes 0 and yields
    // null.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef arg = base.GetInputInternal(ref index);
        if (arg != null)
        {
            return arg;
        }

        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            default:
                index -= 6;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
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
}

/// <summary>
/// Seven-argument proxy. Unlike the eight-argument one, its T0 has no unmanaged constraint, so Arg0
/// refers to an object output. T1, T5 and T6 use value outputs, and T2, T3 and T4 use object
/// outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EngineDummy)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
    where T1 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
{
    public readonly SyncRef<INodeObjectOutput<T0>> Arg0;

    public readonly SyncRef<INodeValueOutput<T1>> Arg1;

    public readonly SyncRef<INodeObjectOutput<T2>> Arg2;

    public readonly SyncRef<INodeObjectOutput<T3>> Arg3;

    public readonly SyncRef<INodeObjectOutput<T4>> Arg4;

    public readonly SyncRef<INodeValueOutput<T5>> Arg5;

    // Value output for the seventh argument, allowed by the unmanaged constraint on T6.
    public readonly SyncRef<INodeValueOutput<T6>> Arg6;

    public readonly NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        N val = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>()) as N;
        return val;
    }

    // Overwrites any node already held; only the seven-argument runtime type is accepted.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    // Resets the binding so that Instantiate may run again without throwing.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Seven inputs after the base, matching cases 0 through 6 of GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Seven slots, numbered 0 through 6. An index of 9 after the base becomes 2 and returns null.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef arg = base.GetInputInternal(ref index);
        if (arg != null)
        {
            return arg;
        }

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
                index -= 7;
                return null;
        }
    }

    // One output slot: Result at 0. Larger indices drop by one, so 4 becomes 3 and null is
    // returned.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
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

    // Shares the display name of the other arities, so the name alone does not reveal the argument
    // count.
    public override string NodeName => "Async Function Proxy";
}
