/*
 * Supplies data-model wrappers for four runtime "Async Method Proxy" nodes, each built around a
 * Task-returning Func of six to eight arguments. Each argument is fed by a synced reference to
 * another node's output: value outputs for the type parameters constrained to unmanaged, object
 * outputs for the rest. A wrapper holds at most one runtime node at a time in TypedNodeInstance.
 * Instantiate or AssociateInstanceInternal fills that slot and ClearInstance empties it, so
 * Instantiate can only run again after a clear. Inputs are resolved through GetInputInternal,
 * which defers to the base class first. GetSyncMember gives a flat index over the five inherited
 * members followed by the arguments.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

using global::System;
using global::Elements.Assets;
using global::ProtoFlux.Core;
using global::ProtoFlux.Nodes.Core;
using global::FrooxEngine;
using global::FrooxEngine.ProtoFlux;
using global::System.Collections.Generic;
using global::System.Threading.Tasks;
using global::Elements.Core;

/// <summary>
/// Wrapper for the seven-argument runtime AsyncMethodProxy_0029. The delegate parameters T1, T2, T4
/// and T6 must be unmanaged and are read from value outputs. T0, T3 and T5 have no constraint and
/// are read from object outputs. A maintainer changing a constraint must change the matching ArgN
/// field type and its construction in InitializeSyncMembers together.
/// </summary>
[GenericTypesAttribute((GenericTypesAttribute.Group)3)]
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>>
    where T1 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
{
    
    /// <summary>
    /// Reports the runtime node type in global::FrooxEngine.ProtoFlux.CoreNodes, not this wrapper
    /// type, even though both share the class name.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0029<T0,T1,T2,T3,T4,T5,T6>);
    
    /// <summary>
    /// Each ArgN references the output feeding delegate parameter N. The field is null until
    /// InitializeSyncMembers assigns it, because it has no initializer.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    
    /// <summary>
    /// The single node slot behind NodeInstance. It is written only by Instantiate,
    /// AssociateInstanceInternal and ClearInstance, since the setter is private.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0029<T0,T1,T2,T3,T4,T5,T6> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    /// <summary>
    /// Creates and stores a fresh runtime node, then returns it cast with "as". If N is not a type
    /// the node converts to, the caller gets null, but the node stays stored in TypedNodeInstance.
    /// </summary>
    public override N Instantiate<N>()
    {
        // A second Instantiate without an intervening ClearInstance throws here instead of
        // silently replacing the existing node.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0029<T0,T1,T2,T3,T4,T5,T6>();
        return TypedNodeInstance as N;
    }
    /// <summary>
    /// Attaches an existing runtime node instead of creating one. Only an exact match on class and
    /// all seven type arguments passes. A null node, or an AsyncMethodProxy_0029 with eight type
    /// arguments, fails the pattern and throws ArgumentException, leaving TypedNodeInstance
    /// unchanged.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0029<T0,T1,T2,T3,T4,T5,T6> typedInstance) {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0029<T0,T1,T2,T3,T4,T5,T6>));
    }
    /// <summary>
    /// Drops only the node reference. The Arg references and their targets are left as they are.
    /// </summary>
    public override void ClearInstance() 
    {
        TypedNodeInstance = null;
    }
    /// <summary>
    /// The seven added inputs must stay in step with the seven cases in GetInputInternal and the
    /// seven Arg fields.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    
    /// <summary>
    /// Resolves an input by flat index, asking the base class first. If the base returns null, the
    /// switch reads index as counted from Arg0, so case 0 is the first input after those the base
    /// resolved.
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef __input = base.GetInputInternal(ref index);
        if (__input != null) return __input;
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
                // On a miss, this class's seven inputs are subtracted so the caller sees an index
                // rebased past them. For example, a local index of 7 leaves as 0 with a null
                // result, and 9 leaves as 2.
                index -= 7;
                return null;
        }
    }
    /// <summary>
    /// Display name shared by every wrapper here, whatever its argument count.
    /// </summary>
    public override string NodeName => "Async Method Proxy";
    /// <summary>
    /// Left empty: the synced members are created in InitializeSyncMembers, not in the constructor.
    /// </summary>
    public AsyncMethodProxy_0029() 
    {
    }
    
    /// <summary>
    /// The base call comes first so the inherited members exist before the arguments are added.
    /// Each new SyncRef's interface (object or value output) must match its field's declared type.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
    }
    
    
    /// <summary>
    /// Fixed index map: 0 to 4 are the inherited persistent, updateOrder, EnabledField, Next and
    /// Method, and 5 to 11 are Arg0 to Arg6. Twelve entries in all. Index 12 or any negative index
    /// throws ArgumentOutOfRangeException. Reordering cases changes which member an index reaches.
    /// </summary>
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
            default: throw new ArgumentOutOfRangeException();
        }
    }
    
    /// <summary>
    /// Static parameterless factory. The returned wrapper has no runtime node attached until
    /// Instantiate or AssociateInstanceInternal is called.
    /// </summary>
    public static AsyncMethodProxy_0029<T0,T1,T2,T3,T4,T5,T6> __New() {return new AsyncMethodProxy_0029<T0,T1,T2,T3,T4,T5,T6>();}
    
}
/// <summary>
/// Eight-argument form of AsyncMethodProxy_0029. It keeps the seven-argument layout and adds T7,
/// which is unmanaged and read from a value output. T1, T2, T4, T6 and T7 use value outputs; T0, T3
/// and T5 use object outputs.
/// </summary>
[GenericTypesAttribute((GenericTypesAttribute.Group)3)]
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>>
    where T1 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
{
    
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0029<T0,T1,T2,T3,T4,T5,T6,T7>);
    
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    /// <summary>
    /// The extra eighth argument, fed by a value output because T7 is constrained to unmanaged.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    
    /// <summary>
    /// Holds only the eight-type-argument runtime node. A seven-argument node cannot be stored
    /// here.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0029<T0,T1,T2,T3,T4,T5,T6,T7> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0029<T0,T1,T2,T3,T4,T5,T6,T7>();
        return TypedNodeInstance as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // The exact generic type is required here too, so the seven-argument AsyncMethodProxy_0029
        // is rejected with ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0029<T0,T1,T2,T3,T4,T5,T6,T7> typedInstance) {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0029<T0,T1,T2,T3,T4,T5,T6,T7>));
    }
    public override void ClearInstance() 
    {
        TypedNodeInstance = null;
    }
    /// <summary>
    /// Eight inputs on top of the base count, matching cases 0 to 7 below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef __input = base.GetInputInternal(ref index);
        if (__input != null) return __input;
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
                // Rebases by eight. A local index of 8 leaves as 0 and returns null, telling the
                // caller the index lies beyond this node.
                index -= 8;
                return null;
        }
    }
    public override string NodeName => "Async Method Proxy";
    public AsyncMethodProxy_0029() 
    {
    }
    
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Arg7 is added last, after the same seven assignments as the seven-argument form, so the
        // existing members keep their relative order.
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
    }
    
    
    /// <summary>
    /// Thirteen entries: five inherited members, then Arg0 to Arg7 at 5 to 12. Index 13 throws.
    /// </summary>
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
            default: throw new ArgumentOutOfRangeException();
        }
    }
    
    /// <summary>
    /// Factory for the eight-argument wrapper, returned with no runtime node attached.
    /// </summary>
    public static AsyncMethodProxy_0029<T0,T1,T2,T3,T4,T5,T6,T7> __New() {return new AsyncMethodProxy_0029<T0,T1,T2,T3,T4,T5,T6,T7>();}
    
}
/// <summary>
/// Wrapper for the six-argument runtime AsyncMethodProxy_002A. Its pattern is the reverse of
/// AsyncMethodProxy_0029: T0, T2 and T4 are unmanaged and read from value outputs, while T1, T3 and
/// T5 come from object outputs.
/// </summary>
[GenericTypesAttribute((GenericTypesAttribute.Group)3)]
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_002A<T0, T1, T2, T3, T4, T5> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
{
    
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5>);
    
    /// <summary>
    /// Arg0 is a value output here, unlike AsyncMethodProxy_0029, because T0 carries the unmanaged
    /// constraint.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    
    /// <summary>
    /// Typed slot for the six-argument runtime node. It is null until Instantiate or
    /// AssociateInstanceInternal runs, and null again after ClearInstance.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    /// <summary>
    /// Throws if a node is already held. Otherwise it stores the new node and returns it as N,
    /// which is null when N does not fit.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5>();
        return TypedNodeInstance as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A null node or any other proxy variant fails this pattern, reaching the
        // ArgumentException below.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5> typedInstance) {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5>));
    }
    public override void ClearInstance() 
    {
        TypedNodeInstance = null;
    }
    /// <summary>
    /// Six inputs on top of the base count, the fewest of the four wrappers.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;
    
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef __input = base.GetInputInternal(ref index);
        if (__input != null) return __input;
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
                // Rebases by six. A local index of 6 leaves as 0, and 10 leaves as 4.
                index -= 6;
                return null;
        }
    }
    public override string NodeName => "Async Method Proxy";
    public AsyncMethodProxy_002A() 
    {
    }
    
    /// <summary>
    /// The base runs first, then six SyncRefs alternate value and object outputs starting with a
    /// value output for Arg0.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
    }
    
    
    /// <summary>
    /// Eleven entries: the five inherited members, then Arg0 to Arg5 at 5 to 10. Index 11 throws
    /// ArgumentOutOfRangeException.
    /// </summary>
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
            default: throw new ArgumentOutOfRangeException();
        }
    }
    
    public static AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5> __New() {return new AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5>();}
    
}
/// <summary>
/// Seven-argument AsyncMethodProxy_002A. It keeps the six-argument alternation and appends T6,
/// which is unmanaged and read from a value output.
/// </summary>
[GenericTypesAttribute((GenericTypesAttribute.Group)3)]
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
{
    
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5,T6>);
    
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    /// <summary>
    /// Seventh argument, which continues the alternation onto a value output.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5,T6> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5,T6>();
        return TypedNodeInstance as N;
    }
    /// <summary>
    /// Accepts only the seven-type-argument AsyncMethodProxy_002A. Its six- and eight-argument
    /// siblings are rejected with ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5,T6> typedInstance) {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5,T6>));
    }
    public override void ClearInstance() 
    {
        TypedNodeInstance = null;
    }
    /// <summary>
    /// Seven inputs, matching cases 0 to 6 below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef __input = base.GetInputInternal(ref index);
        if (__input != null) return __input;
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
                // Rebases by seven, so a local index of 7 comes back as 0 with a null result.
                index -= 7;
                return null;
        }
    }
    public override string NodeName => "Async Method Proxy";
    public AsyncMethodProxy_002A() 
    {
    }
    
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
    }
    
    
    /// <summary>
    /// Twelve entries: five inherited members, then Arg0 to Arg6 at 5 to 11.
    /// </summary>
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
            default: throw new ArgumentOutOfRangeException();
        }
    }
    
    public static AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5,T6> __New() {return new AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5,T6>();}
    
}
/// <summary>
/// Eight-argument AsyncMethodProxy_002A. T0, T2, T4, T6 and T7 are unmanaged and read from value
/// outputs, and T1, T3 and T5 from object outputs. The last two arguments are both value outputs,
/// breaking the alternation.
/// </summary>
[GenericTypesAttribute((GenericTypesAttribute.Group)3)]
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
{
    
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5,T6,T7>);
    
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    /// <summary>
    /// Arg7 follows Arg6 as a second consecutive value output, matching the unmanaged constraint on
    /// T7.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5,T6,T7> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    /// <summary>
    /// Same one-shot rule as the other wrappers: ClearInstance must run before this can create
    /// another node.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5,T6,T7>();
        return TypedNodeInstance as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5,T6,T7> typedInstance) {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5,T6,T7>));
    }
    public override void ClearInstance() 
    {
        TypedNodeInstance = null;
    }
    /// <summary>
    /// Eight inputs on top of the base count, the same count as the eight-argument
    /// AsyncMethodProxy_0029 but with a different output kind at several positions.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef __input = base.GetInputInternal(ref index);
        if (__input != null) return __input;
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
                // Rebases by eight. A local index of 11 leaves as 3 with a null result.
                index -= 8;
                return null;
        }
    }
    public override string NodeName => "Async Method Proxy";
    public AsyncMethodProxy_002A() 
    {
    }
    
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
    }
    
    
    /// <summary>
    /// Thirteen entries, with Arg0 to Arg7 at 5 to 12. Out-of-range indices throw rather than
    /// returning null.
    /// </summary>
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
            default: throw new ArgumentOutOfRangeException();
        }
    }
    
    /// <summary>
    /// Factory for the eight-argument AsyncMethodProxy_002A wrapper, returned with its node slot
    /// empty.
    /// </summary>
    public static AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5,T6,T7> __New() {return new AsyncMethodProxy_002A<T0,T1,T2,T3,T4,T5,T6,T7>();}
    
}
