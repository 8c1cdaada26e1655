/*
 * Defines five proxy nodes, each wrapping a function of six to eight arguments, with the arguments
 * as connectable inputs and one value output. Each class pairs with a runtime node type of the
 * same name and arity in the global CoreNodes namespace. Instantiate or AssociateInstanceInternal
 * binds one such node into TypedNodeInstance, and ClearInstance releases it. Arguments whose type
 * parameter is constrained to unmanaged come from value outputs and the rest from object outputs.
 * The result is a value output because TResult is unmanaged in every class. Input and output
 * lookup asks the base proxy first and only then resolves this class's own slots.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

#pragma warning disable CS0109


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
[GenericTypes(GenericTypesAttribute.Group.Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public partial class SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
    /// <summary>
    /// Reference to the output that supplies the first argument; T0 has no unmanaged constraint, so
    /// it is wired from an object output rather than a value output.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    /// <summary>
    /// T1 is constrained to unmanaged, so this argument comes from a value output; the mix of
    /// object and value inputs across Arg0 to Arg5 follows the constraints on the class
    /// declaration.
    /// </summary>
    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    /// <summary>
    /// Single output carrying the function's return value; it is output index 0 relative to this
    /// class, after whatever outputs the base proxy exposes.
    /// </summary>
    public NodeValueOutput<TResult> Result;

    /// <summary>
    /// Reports the runtime node type this proxy stands for. Inside this namespace an unqualified
    /// FrooxEngine would resolve to the nested FrooxEngine.FrooxEngine namespace and so name this
    /// proxy class itself, which is why global:: is required.
    /// </summary>
    public override Type NodeType
    {
        get
        {
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult>);
        }
    }

    /// <summary>
    /// Holds the bound runtime node, or null when none is bound; new hides the base member with a
    /// strongly typed version, and the private setter keeps changes inside this class.
    /// </summary>
    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    /// <summary>
    /// Exposes the same bound node through the untyped INode interface, so it is null exactly when
    /// TypedNodeInstance is null.
    /// </summary>
    public override INode NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    /// <summary>
    /// Creates and binds a fresh runtime node; calling it again without ClearInstance in between
    /// throws InvalidOperationException.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult>();
        // Binding happens before the cast below, so the node is stored whatever N the caller asked
        // for.
        TypedNodeInstance = instance;
        // The as cast yields null when the runtime node does not convert to N, even though the
        // node was created and bound.
        return instance as N;
    }

    /// <summary>
    /// Binds an existing node instead of creating one; there is no check for a prior binding, so
    /// any node already held is replaced. A null node fails the type pattern and reaches the
    /// exception.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        // The message names the expected closed generic type with all of its type arguments filled
        // in, which shows exactly which arity and argument types were required.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
    }

    /// <summary>
    /// Releases the binding so Instantiate can be called again; the released node itself is left
    /// untouched.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Adds this class's six argument inputs to the base proxy's count; the total has to agree with
    /// the six cases in GetInputInternal and the subtraction in its default branch.
    /// </summary>
    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 6;
        }
    }

    /// <summary>
    /// One extra output: Result.
    /// </summary>
    public override int NodeOutputCount
    {
        get
        {
            return base.NodeOutputCount + 1;
        }
    }

    /// <summary>
    /// Resolves an input by a running index: the base proxy gets first claim, and when it returns
    /// null the index left over is relative to this class's own inputs. Relative 0 to 5 map to Arg0
    /// to Arg5.
    /// </summary>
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
        default:
            // Past the last argument, the index is lowered by this class's input count and null is
            // returned, so the caller can see how far beyond the end the request was; a relative 8
            // leaves 2 here.
            index -= 6;
            return null;
        }
    }

    /// <summary>
    /// Same scheme as the inputs with one slot: after the base declines, relative 0 is Result, and
    /// any other value is lowered by one, so a relative 3 leaves 2 and yields null.
    /// </summary>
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

        index -= 1;
        return null;
    }

    /// <summary>
    /// Display name shared by every class here, whatever its arity or which arguments are values.
    /// </summary>
    public override string NodeName
    {
        get
        {
            return "Function Proxy";
        }
    }

    /// <summary>
    /// Leaves the sync fields unset; they are created in InitializeSyncMembers.
    /// </summary>
    public SyncValueFunctionProxy_0025()
    {
    }

    /// <summary>
    /// Inherited members are created first, then each argument reference and the result output;
    /// until this runs the fields are null and GetSyncMember hands out null for indices 5 and up.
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
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Maps a flat member index to a sync member: 0 to 4 are the inherited persistent, updateOrder,
    /// EnabledField, Next and Method, 5 to 10 are Arg0 to Arg5, and 11 is Result. Any other value,
    /// negatives included, throws ArgumentOutOfRangeException.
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
            return Result;
        default:
            throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Static factory that returns a new proxy through the parameterless constructor and does
    /// nothing more.
    /// </summary>
    public static SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
[GenericTypes(GenericTypesAttribute.Group.Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public partial class SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    /// <summary>
    /// Same layout as the six-argument proxy plus Arg6; it is a separate type despite the shared
    /// name, because C# tells generic types apart by arity.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    /// <summary>
    /// Seventh argument; T6 is unmanaged, so it is read from a value output.
    /// </summary>
    public SyncRef<INodeValueOutput<T6>> Arg6;

    /// <summary>
    /// Result follows seven inputs here but is still relative output index 0.
    /// </summary>
    public NodeValueOutput<TResult> Result;

    public override Type NodeType
    {
        get
        {
            // Names the eight-parameter runtime node, so AssociateInstanceInternal accepts only
            // that exact closed type.
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult>);
        }
    }

    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    /// <summary>
    /// Guards against double creation exactly as the six-argument proxy does.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Base count plus seven; it must match the seven cases in GetInputInternal and its subtraction
    /// of seven.
    /// </summary>
    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 7;
        }
    }

    public override int NodeOutputCount
    {
        get
        {
            return base.NodeOutputCount + 1;
        }
    }

    /// <summary>
    /// Relative indices 0 to 6 are the arguments; a relative 9 becomes 2 in the default branch and
    /// returns null.
    /// </summary>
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
        default:
            index -= 7;
            return null;
        }
    }

    /// <summary>
    /// One output after the base's outputs, resolved exactly as in the six-argument proxy.
    /// </summary>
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

        index -= 1;
        return null;
    }

    public override string NodeName
    {
        get
        {
            return "Function Proxy";
        }
    }

    public SyncValueFunctionProxy_0025()
    {
    }

    /// <summary>
    /// Arg6 is created after Arg5, so all seven argument references exist before Result.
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
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Arg6 takes member index 11, which pushes Result to 12; the five inherited members still hold
    /// 0 to 4.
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
            return Result;
        default:
            throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Returns a new seven-argument proxy.
    /// </summary>
    public static SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
[GenericTypes(GenericTypesAttribute.Group.Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public partial class SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    /// <summary>
    /// Eight-argument proxy; object inputs at Arg0, Arg2 and Arg5 and value inputs elsewhere follow
    /// the unmanaged constraints on T1, T3, T4, T6 and T7.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    /// <summary>
    /// Eighth argument, another value input because T7 is unmanaged.
    /// </summary>
    public SyncRef<INodeValueOutput<T7>> Arg7;

    /// <summary>
    /// The only output, still relative index 0 despite eight inputs.
    /// </summary>
    public NodeValueOutput<TResult> Result;

    public override Type NodeType
    {
        get
        {
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        }
    }

    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    /// <summary>
    /// Creates the runtime node with all nine type arguments; a second call before ClearInstance
    /// throws.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Accepts only the nine-type-argument runtime node; a node of another arity or argument mix
    /// throws.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Base count plus eight, matching the eight cases in GetInputInternal.
    /// </summary>
    public override int NodeInputCount
    {
        get
        {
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

    /// <summary>
    /// With eight own inputs, relative 7 is Arg7, and a relative 10 drops to 2 and yields null.
    /// </summary>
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
        case 7:
            return Arg7;
        default:
            index -= 8;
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

        index -= 1;
        return null;
    }

    public override string NodeName
    {
        get
        {
            return "Function Proxy";
        }
    }

    public SyncValueFunctionProxy_0025()
    {
    }

    /// <summary>
    /// All eight argument references are created in index order before Result.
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
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Numbering runs to 13 here: five inherited members, eight arguments at 5 to 12, and Result at
    /// 13.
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
        case 13:
            return Result;
        default:
            throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Returns a new eight-argument proxy.
    /// </summary>
    public static SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
[GenericTypes(GenericTypesAttribute.Group.Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public partial class SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
    /// <summary>
    /// This second family differs in which arguments are values: T0, T3 and T4 are unmanaged, so
    /// Arg0 is a value input and Arg1 an object input, the reverse of the first six-argument proxy.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;

    /// <summary>
    /// Unconstrained T1, so this argument is wired from an object output.
    /// </summary>
    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    /// <summary>
    /// Value output, since TResult is unmanaged in this family too.
    /// </summary>
    public NodeValueOutput<TResult> Result;

    public override Type NodeType
    {
        get
        {
            // Points at the six-argument runtime node of this second family, not the first
            // family's node of the same arity.
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult>);
        }
    }

    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    /// <summary>
    /// Same single-binding rule as the other proxies: throws if a node is already bound.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Six own inputs, as in the first six-argument proxy; only the input kinds differ, not the
    /// count or the indexing.
    /// </summary>
    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 6;
        }
    }

    public override int NodeOutputCount
    {
        get
        {
            return base.NodeOutputCount + 1;
        }
    }

    /// <summary>
    /// Relative 0 to 5 resolve to the arguments; anything beyond is lowered by six and returns
    /// null.
    /// </summary>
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

        index -= 1;
        return null;
    }

    public override string NodeName
    {
        get
        {
            return "Function Proxy";
        }
    }

    public SyncValueFunctionProxy_0026()
    {
    }

    /// <summary>
    /// Arg0 is created as a value reference and Arg1 as an object reference, mirroring the field
    /// types.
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
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Same numbering as the first six-argument proxy, with Result at 11.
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
            return Result;
        default:
            throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Returns a new six-argument proxy of this family.
    /// </summary>
    public static SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
[GenericTypes(GenericTypesAttribute.Group.Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public partial class SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    /// <summary>
    /// Seven-argument proxy of the second family; Arg6 joins as a value input because T6 is
    /// unmanaged.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public NodeValueOutput<TResult> Result;

    public override Type NodeType
    {
        get
        {
            // Names the eight-parameter runtime node of this family.
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, TResult>);
        }
    }

    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Base count plus seven, in step with the seven cases below.
    /// </summary>
    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 7;
        }
    }

    public override int NodeOutputCount
    {
        get
        {
            return base.NodeOutputCount + 1;
        }
    }

    /// <summary>
    /// Same lookup as the seven-argument proxy of the first family; a relative 7 leaves 0 and
    /// returns null.
    /// </summary>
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
        default:
            index -= 7;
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

        index -= 1;
        return null;
    }

    public override string NodeName
    {
        get
        {
            return "Function Proxy";
        }
    }

    public SyncValueFunctionProxy_0026()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Arg6 sits at 11 and Result at 12; out-of-range indices throw.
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
            return Result;
        default:
            throw new ArgumentOutOfRangeException();
        }
    }

    public static SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        // Returns a new seven-argument proxy of this family.
        return new SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
}
