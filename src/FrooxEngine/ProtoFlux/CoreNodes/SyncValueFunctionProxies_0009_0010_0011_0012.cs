/*
 * Defines data-model proxy components. Each one mirrors one runtime function-proxy node, whose
 * type it names through NodeType, and holds one synced reference per function argument plus one
 * value output for the result. Arguments whose type parameter is constrained to unmanaged are
 * wired to value outputs and the others to object outputs, while the result is always a value
 * output. Each proxy holds at most one runtime node instance at a time: Instantiate creates it,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance releases it. Input and
 * output lookups chain through the base class with a shared ref index, and GetSyncMember lists the
 * inherited members first, then the arguments, then Result.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The same class name is declared with seven, eight and nine type parameters, and their generic
/// arity tells them apart. In this six-argument form T0 and T3 are object arguments and T1, T2, T4
/// and T5 are value arguments.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Core)]
[Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
public class SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult>
    : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, TResult>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged {
    // Arg0 and Arg3 reference object outputs because T0 and T3 have no unmanaged constraint. Every
    // other argument references a value output, which needs its type to be unmanaged.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    // Result is the node's only output of its own, and the class constraint limits its type to
    // unmanaged types.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    // NodeType names the runtime node class in FrooxEngine.ProtoFlux.CoreNodes, not this proxy,
    // whose namespace repeats FrooxEngine. The type arguments are passed through unchanged.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult>);

    #region Node Instance
    // Holds the runtime node while one exists. It is null before Instantiate or association, and
    // again after ClearInstance.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
    
    // Exposes the typed instance through the untyped interface, so it returns null whenever
    // TypedNodeInstance is null.
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    
    public override N Instantiate<N>() {
        // This guard makes instantiation one-shot per proxy, and ClearInstance must run before a
        // second call can succeed.
        if (this.TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult>();
        this.TypedNodeInstance = instance;
        // The conversion uses as, so if N is not a type the node converts to, the caller gets null
        // while the new node is still stored in TypedNodeInstance.
        return instance as N;
    }
    
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        // Only the exact closed generic type matches. A node with other type arguments falls
        // through to the exception, and TypedNodeInstance keeps its previous value.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult> t) {
            this.TypedNodeInstance = t;
            return;
        }
        // The message includes the full expected type with its type arguments, which shows which
        // closed form was wanted.
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult>));
    }
    
    public override void ClearInstance() {
        this.TypedNodeInstance = null;
    }
    #endregion
    #region Inputs and Outputs
    
    // The added 6 must equal the number of argument cases in GetInputInternal. Adding or removing
    // an Arg means changing this count, the switch, InitializeSyncMembers and GetSyncMember
    // together.
    public override int NodeInputCount => base.NodeInputCount + 6;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index) {
        // Base inputs are looked up first. When the base does not own the slot it returns null,
        // and index is then read relative to this class's six slots.
        var input = base.GetInputInternal(ref index);
        if (input != null) return input;
        switch (index) {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            default: {
                // Subtracting the six owned slots before returning null lets a further caller
                // continue the lookup: a relative index of 8 misses cases 0 to 5 and leaves 2 for
                // the next level.
                index -= 6;
                return null;
            }
        }
    }
    
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
        var output = base.GetOutputInternal(ref index);
        if (output != null) return output;
        // Relative index 0 is the single Result output. Any other value is reduced by one and
        // reported as not found, following the same chaining rule as inputs.
        if (index == 0) {
            return Result;
        } else {
            index -= 1;
            return null;
        }
    }
    
    #endregion
    // All five classes report this same display name; they differ only in type parameters and
    // argument slots.
    public override string NodeName => "Function Proxy";
    // The constructor does no work, because the synced fields are created in InitializeSyncMembers
    // rather than here.
    public SyncValueFunctionProxy_0009() { }
    #region Generated Members
    
    // The fields stay null until this runs. The base call comes first so the inherited members
    // exist before the arguments and Result are created.
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Positions are fixed: 0 to 4 are the inherited members, 5 to 10 are the arguments in order,
    // and 11 is Result. Inserting a field shifts every later index, and any index outside 0 to 11
    // throws.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Result;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

    // Static factory that calls the parameterless constructor, so it gives the same result as new.
    public static SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult>();
    }

    #endregion
}
/// <summary>
/// Seven-argument form with the same object and value pattern as the six-argument class, plus T6 as
/// another value argument.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Core)]
[Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
public class SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult>
    : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged {
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    // Arg6 is the extra value input that the six-argument form lacks, at relative input index 6.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult>);

    #region Node Instance
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    
    public override N Instantiate<N>() {
        // Same one-shot rule as every class here: a held instance must be released before another
        // is created.
        if (this.TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult>();
        this.TypedNodeInstance = instance;
        return instance as N;
    }
    
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        // The check matches the seven-argument runtime node only, so a six- or eight-argument node
        // is rejected with the exception below.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult> t) {
            this.TypedNodeInstance = t;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }
    
    // Releasing the reference re-enables Instantiate. It leaves the Arg references and Result
    // untouched.
    public override void ClearInstance() {
        this.TypedNodeInstance = null;
    }
    #endregion
    #region Inputs and Outputs
    
    // Seven argument slots plus one output. These counts must match the seven-case switch in
    // GetInputInternal and the single-case GetOutputInternal.
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index) {
        var input = base.GetInputInternal(ref index);
        if (input != null) return input;
        switch (index) {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            default: {
                // Worked case: a relative index of 9 misses cases 0 to 6 and leaves 2 after 7 is
                // subtracted.
                index -= 7;
                return null;
            }
        }
    }
    
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
        var output = base.GetOutputInternal(ref index);
        if (output != null) return output;
        if (index == 0) {
            return Result;
        } else {
            index -= 1;
            return null;
        }
    }
    
    #endregion
    public override string NodeName => "Function Proxy";
    public SyncValueFunctionProxy_0009() { }
    #region Generated Members
    
    // Creation order here follows the argument order, and GetSyncMember must list the same fields
    // in the same order.
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Members 0 to 4 come from the base, 5 to 11 are Arg0 to Arg6, and Result moves to 12.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            case 12: return Result;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

    // Factory matching the seven-argument constructor.
    public static SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }

    #endregion
}
/// <summary>
/// Eight-argument form: T6 and T7 are both value arguments, while T0 and T3 stay object arguments.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Core)]
[Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
public class SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, TResult>
    : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged {
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    // Arg7 is the last input slot, at relative index 7.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    #region Node Instance
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    
    public override N Instantiate<N>() {
        if (this.TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        this.TypedNodeInstance = instance;
        return instance as N;
    }
    
    // Adoption skips the one-shot guard in Instantiate, so any node already held is replaced by
    // the adopted one when the type matches.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, TResult> t) {
            this.TypedNodeInstance = t;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }
    
    public override void ClearInstance() {
        this.TypedNodeInstance = null;
    }
    #endregion
    #region Inputs and Outputs
    
    // Eight inputs. The base count is added first because base inputs occupy the lower indices in
    // the chained lookup.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index) {
        var input = base.GetInputInternal(ref index);
        if (input != null) return input;
        switch (index) {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            case 7: return Arg7;
            default: {
                // A relative index of 8 is the first one past Arg7, and it becomes 0 for whatever
                // lookup comes next.
                index -= 8;
                return null;
            }
        }
    }
    
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
        var output = base.GetOutputInternal(ref index);
        if (output != null) return output;
        if (index == 0) {
            return Result;
        } else {
            index -= 1;
            return null;
        }
    }
    
    #endregion
    public override string NodeName => "Function Proxy";
    public SyncValueFunctionProxy_0009() { }
    #region Generated Members
    
    // Eight argument references and one output are created, matching the counts reported above.
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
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
            // Result sits at 13, after the eight arguments. The default branch rejects 14 and
            // above as well as negative indices.
            case 13: return Result;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

    public static SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }

    #endregion
}
/// <summary>
/// Four-argument form with a different pattern: T0 and T2 are value arguments, and T1 and T3 are
/// object arguments.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Core)]
[Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
public class SyncValueFunctionProxy_000A<T0, T1, T2, T3, TResult>
    : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, TResult>> where T0 : unmanaged where T2 : unmanaged where TResult : unmanaged {
    // Arg0 is a value reference here, unlike the classes above, where the first argument is an
    // object reference.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, TResult>);

    #region Node Instance
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }
    
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    
    public override N Instantiate<N>() {
        if (this.TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, TResult>();
        this.TypedNodeInstance = instance;
        return instance as N;
    }
    
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        // Only the four-argument runtime node with these exact type arguments is accepted.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, TResult> t) {
            this.TypedNodeInstance = t;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, TResult>));
    }
    
    public override void ClearInstance() {
        this.TypedNodeInstance = null;
    }
    #endregion
    #region Inputs and Outputs
    
    // Four inputs and one output are added on top of the base counts.
    public override int NodeInputCount => base.NodeInputCount + 4;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index) {
        var input = base.GetInputInternal(ref index);
        if (input != null) return input;
        switch (index) {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            default: {
                // With four owned slots, a relative index of 6 falls through and leaves 2.
                index -= 4;
                return null;
            }
        }
    }
    
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
        var output = base.GetOutputInternal(ref index);
        if (output != null) return output;
        if (index == 0) {
            return Result;
        } else {
            index -= 1;
            return null;
        }
    }
    
    #endregion
    public override string NodeName => "Function Proxy";
    public SyncValueFunctionProxy_000A() { }
    #region Generated Members
    
    // The argument fields alternate value and object references, in the same order as the type
    // parameters.
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            // Result is at 9 because only four arguments follow the five inherited members.
            case 9: return Result;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

    // Factory matching the four-argument constructor.
    public static SyncValueFunctionProxy_000A<T0, T1, T2, T3, TResult> __New()
    {
        return new SyncValueFunctionProxy_000A<T0, T1, T2, T3, TResult>();
    }

    #endregion
}
/// <summary>
/// Five-argument form that extends the four-argument pattern with T4 as a value argument. Object
/// and value slots alternate from Arg0 onward.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Core)]
[Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
public class SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, TResult>
    : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, TResult>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where TResult : unmanaged {
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    // Arg4 continues the alternation as a value input.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, TResult>);

    #region Node Instance
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
    
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    
    // As in the other classes, a second call without ClearInstance throws instead of replacing the
    // node.
    public override N Instantiate<N>() {
        if (this.TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, TResult>();
        this.TypedNodeInstance = instance;
        return instance as N;
    }
    
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, TResult> t) {
            this.TypedNodeInstance = t;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, TResult>));
    }
    
    public override void ClearInstance() {
        this.TypedNodeInstance = null;
    }
    #endregion
    #region Inputs and Outputs
    
    // Five inputs. Changing an argument slot here must be matched in the switch,
    // InitializeSyncMembers and GetSyncMember.
    public override int NodeInputCount => base.NodeInputCount + 5;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index) {
        var input = base.GetInputInternal(ref index);
        if (input != null) return input;
        switch (index) {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            default: {
                // Relative index 5 is the first past Arg4, so it returns null with index set to 0.
                index -= 5;
                return null;
            }
        }
    }
    
    // Outputs use the same chaining as inputs, but this class owns only one output slot.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
        var output = base.GetOutputInternal(ref index);
        if (output != null) return output;
        if (index == 0) {
            return Result;
        } else {
            index -= 1;
            return null;
        }
    }
    
    #endregion
    public override string NodeName => "Function Proxy";
    public SyncValueFunctionProxy_000A() { }
    #region Generated Members
    
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            // Result is at 10. Keep this list in step with InitializeSyncMembers whenever
            // arguments change.
            case 10: return Result;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

    // Factory matching the five-argument constructor.
    public static SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, TResult> __New()
    {
        return new SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, TResult>();
    }

    #endregion
}
