/*
 * Implements the data-model binding for an async ProtoFlux function proxy with eight arguments,
 * returning a Task of an unmanaged TResult. Even-numbered arguments use value outputs and
 * odd-numbered ones use object outputs. At most one runtime node of the same name under
 * global::FrooxEngine.ProtoFlux.CoreNodes is kept in TypedNodeInstance: Instantiate creates it,
 * AssociateInstanceInternal adopts one, and ClearInstance releases it. Lookups by index defer to
 * the base class first and then number this class's eight arguments and one Result.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The unmanaged constraints on T0, T2, T4 and T6 line up with their INodeValueOutput references;
/// the odd-numbered arguments are unconstrained and use INodeObjectOutput.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
{
    /// <summary>
    /// Each ArgN holds a reference to the node output that feeds argument N of the delegate.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override Type NodeType
    {
        get
        {
            // Resolves to the runtime node class in global::FrooxEngine.ProtoFlux.CoreNodes that
            // Instantiate creates.
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        }
    }

    /// <summary>
    /// The setter is private, so the value changes only through Instantiate,
    /// AssociateInstanceInternal and ClearInstance.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    public override N Instantiate<N>()
    {
        // A held node blocks another creation; ClearInstance has to reset it first.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // If N is not compatible, `as` gives null even though TypedNodeInstance now holds the
        // created node.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Replaces any current instance without checking; a null or foreign node type makes the
        // cast yield null and the method throws.
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount
    {
        get
        {
            // The base inputs come first and eight more follow, one for each case GetInputInternal
            // handles.
            return base.NodeInputCount + 8;
        }
    }

    public override int NodeOutputCount
    {
        get
        {
            return base.NodeOutputCount + 1;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // A non-null base result wins; otherwise the index left by the base is treated as local to
        // this class.
        ISyncRef @base = base.GetInputInternal(ref index);
        if (@base != null)
        {
            return @base;
        }
        else
        {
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
                    // An index past Arg7 is lowered by 8 for the next layer, so 13 becomes 5, and
                    // null reports that nothing matched here.
                    index -= 8;
                    return null;
            }
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput @base = base.GetOutputInternal(ref index);
        if (@base != null)
        {
            return @base;
        }
        else if (index == 0)
        {
            // Local index 0 is Result; any other value is reduced by 1, so 1 continues as 0.
            return Result;
        }
        else
        {
            index -= 1;
            return null;
        }
    }

    public override string NodeName
    {
        get
        {
            return "Async Function Proxy";
        }
    }

    public AsyncValueFunctionProxy_00AA( ) : base()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // The base members are initialized before this class creates its own references and
        // output.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 return inherited members, 5 to 12 return Arg0 to Arg7, and 13 returns
        // Result. Anything else throws ArgumentOutOfRangeException.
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
            case 13:
                return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Static constructor wrapper that produces a binding with no runtime node attached.
    /// </summary>
    public static AsyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
