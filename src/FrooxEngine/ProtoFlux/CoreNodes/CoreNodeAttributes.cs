/*
 * Defines four data-model wrappers, each standing for a runtime function-proxy node of the same
 * name in the global FrooxEngine.ProtoFlux.CoreNodes namespace, with eight argument inputs and one
 * object result. Each wrapper keeps synced references to the outputs that feed its arguments. It
 * either creates its runtime node or is bound to an existing one. It maps flat input, output and
 * sync-member indices onto its own fields after those of the base class. The four classes differ
 * only in whether Arg0 to Arg3 read value outputs or object outputs: Arg4 and Arg5 are value
 * inputs in every class, and Arg6, Arg7 and Result are object members in every class.
 */
using Elements.Core;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux;
using Renderite.Shared;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Console = System.Console;
using FrooxEngine.Store;
using ProtoFlux.Core;

#pragma warning disable CS0109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Variant in which T0 and T1 read value outputs and T2 and T3 read object outputs; the unmanaged
/// constraints sit on exactly the type parameters wired to INodeValueOutput, namely T0, T1, T4 and
/// T5.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.ObjectType)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
    /// <summary>
    /// Each Arg field is a synced reference to the upstream output that supplies that argument, not
    /// a stored value; a value output is used where the type parameter is unmanaged, and an object
    /// output otherwise.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    /// <summary>
    /// Result is this node's own output rather than a reference to another node, which is why it is
    /// counted by NodeOutputCount and not by NodeInputCount.
    /// </summary>
    public NodeObjectOutput<TResult> Result;
    /// <summary>
    /// NodeType names the runtime node class that Instantiate builds and that
    /// AssociateInstanceInternal accepts, so the three must keep the same type arguments.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    /// <summary>
    /// Stays null until Instantiate or AssociateInstanceInternal sets it, and returns to null after
    /// ClearInstance.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() 
    {
        // Allows only one created instance per wrapper; calling ClearInstance first is the only
        // shown way to let Instantiate run again.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // With the as operator, a type argument N that the runtime node cannot be cast to yields
        // null, while the new node stays stored in TypedNodeInstance.
        return node as N;
    } 
    /// <summary>
    /// Binds an existing runtime node instead of creating one. It does not check for an earlier
    /// binding and simply replaces it. A node of any other type throws ArgumentException and leaves
    /// the current binding as it was.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type "+ typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    } 
    /// <summary>
    /// Drops only the reference to the runtime node; the synced Arg fields and Result keep their
    /// contents.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    /// <summary>
    /// Adds this class's eight arguments and single result on top of whatever the base class
    /// declares, matching the eight switch cases and the one output case below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    /// <summary>
    /// The base class gets the first chance at the index, which it receives by reference. When the
    /// base returns null, the index is read as relative to Arg0. For example, an index of 3
    /// reaching the switch returns Arg3, and an index of 9 falls to the default branch.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        
        if (input != null) return input;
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
                // Subtracts this class's eight inputs so the caller gets an index counted past
                // them. Tracing the example, 9 becomes 1 and null is returned.
                index -=  8;
                return null;
        }
    }
    /// <summary>
    /// Same scheme as GetInputInternal with a single slot. After the base returns null, an index of
    /// 0 gives Result, and any other index is reduced by one and yields null; for example, 2
    /// becomes 1.
    /// </summary>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null) return output;
        
        if (index == 0) return Result;
        index -=  1;
        return null;
    }
    /// <summary>
    /// All four wrappers in this file report the same display name, so only their type arguments
    /// and NodeType tell them apart.
    /// </summary>
    public override string NodeName => "Function Proxy";
    public SyncObjectFunctionProxy_00CC()
    {
    }
    /// <summary>
    /// Every Arg field and Result is unassigned until this runs, so GetInputInternal,
    /// GetOutputInternal and GetSyncMember return null for them before then.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        // Base members are created first so that persistent, updateOrder, EnabledField, Next and
        // Method exist before this class adds its own.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }
    /// <summary>
    /// Indices 0 to 4 are the base members, 5 to 12 are Arg0 to Arg7 and 13 is Result, so there are
    /// fourteen members in all. Any other index, including a negative one, throws
    /// ArgumentOutOfRangeException. Reordering these cases changes which member each index refers
    /// to.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => 
        index switch 
        {
            0 => this.persistent, 
            1 => this.updateOrder, 
            2 => this.EnabledField, 
            3 => this.Next, 
            4 => this.Method, 
            5 => this.Arg0, 
            6 => this.Arg1, 
            7 => this.Arg2, 
            8 => this.Arg3, 
            9 => this.Arg4, 
            10 => this.Arg5, 
            11 => this.Arg6, 
            12 => this.Arg7, 
            13 => this.Result, 
            _ => throw new ArgumentOutOfRangeException()
    };
    /// <summary>
    /// Static factory that returns a new wrapper, not a runtime node; the wrapper's sync members
    /// are still unassigned until InitializeSyncMembers runs.
    /// </summary>
    public static SyncObjectFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
/// <summary>
/// Variant in which T0 reads an object output while T1 reads a value output; the constraints
/// therefore cover only T1, T4 and T5.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.ObjectType)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
    /// <summary>
    /// Arg0 references an object output here, unlike the value-output Arg0 of the first class; this
    /// is the only field whose kind differs between the two.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;
    /// <summary>
    /// Must name the runtime class with the same suffix and type arguments as this wrapper, because
    /// Instantiate and AssociateInstanceInternal are tied to that class.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() 
    {
        // As in the first class, a second Instantiate call without ClearInstance throws
        // InvalidOperationException.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    } 
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type "+ typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    } 
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    /// <summary>
    /// The counts are the same as in the other three classes, because only the kind of each
    /// argument varies and the number of arguments does not.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    /// <summary>
    /// The base class resolves the index first; after that, an index of 0 to 7 maps to Arg0 to Arg7
    /// and any larger index is reduced by eight and returns null.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        
        if (input != null) return input;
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
                index -=  8;
                return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null) return output;
        
        if (index == 0) return Result;
        index -=  1;
        return null;
    }
    public override string NodeName => "Function Proxy";
    public SyncObjectFunctionProxy_00CD()
    {
    }
    /// <summary>
    /// InitializeSyncMembers must create each Arg field with the same output interface its
    /// declaration uses; here Arg0 is created as an object-output reference and Arg1 as a
    /// value-output reference.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }
    /// <summary>
    /// Uses the same fourteen-slot layout as the first class, so index 5 is Arg0 even though its
    /// output kind differs here.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => 
        index switch 
        {
            0 => this.persistent, 
            1 => this.updateOrder, 
            2 => this.EnabledField, 
            3 => this.Next, 
            4 => this.Method, 
            5 => this.Arg0, 
            6 => this.Arg1, 
            7 => this.Arg2, 
            8 => this.Arg3, 
            9 => this.Arg4, 
            10 => this.Arg5, 
            11 => this.Arg6, 
            12 => this.Arg7, 
            13 => this.Result, 
            _ => throw new ArgumentOutOfRangeException()
    };
    /// <summary>
    /// Builds a new wrapper only; creating a runtime node still requires Instantiate.
    /// </summary>
    public static SyncObjectFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
/// <summary>
/// Variant in which T0 reads a value output and T1 to T3 read object outputs; the constraints cover
/// T0, T4 and T5.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.ObjectType)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    /// <summary>
    /// Arg1 references an object output here, while Arg0 stays a value-output reference.
    /// </summary>
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() 
    {
        // Instantiate allows only one created node per wrapper, as in the other classes.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    } 
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type "+ typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    } 
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    /// <summary>
    /// The base class resolves the index first, and this class then uses the same eight-slot
    /// mapping as the other variants.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        
        if (input != null) return input;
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
                index -=  8;
                return null;
        }
    }
    /// <summary>
    /// Only index 0 after the base class maps to Result; other indices are reduced by one.
    /// </summary>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null) return output;
        
        if (index == 0) return Result;
        index -=  1;
        return null;
    }
    public override string NodeName => "Function Proxy";
    public SyncObjectFunctionProxy_00CE()
    {
    }
    /// <summary>
    /// The SyncRef types created here must match the declared field types exactly, because the
    /// fields are typed; here Arg1 to Arg3 are created as object-output references.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }
    /// <summary>
    /// Uses the same fourteen-slot layout; an index of 13 returns Result and 14 or more throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => 
        index switch 
        {
            0 => this.persistent, 
            1 => this.updateOrder, 
            2 => this.EnabledField, 
            3 => this.Next, 
            4 => this.Method, 
            5 => this.Arg0, 
            6 => this.Arg1, 
            7 => this.Arg2, 
            8 => this.Arg3, 
            9 => this.Arg4, 
            10 => this.Arg5, 
            11 => this.Arg6, 
            12 => this.Arg7, 
            13 => this.Result, 
            _ => throw new ArgumentOutOfRangeException()
    };
    /// <summary>
    /// Returns a new wrapper whose members are unassigned until InitializeSyncMembers runs.
    /// </summary>
    public static SyncObjectFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
/// <summary>
/// Variant in which all of T0 to T3 read object outputs, so only T4 and T5 carry the unmanaged
/// constraint.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.ObjectType)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T4 : unmanaged where T5 : unmanaged
{
    /// <summary>
    /// Arg0 to Arg3 all reference object outputs in this class; Arg4 and Arg5 are its only
    /// value-output inputs.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() 
    {
        // A repeated Instantiate throws until ClearInstance has reset TypedNodeInstance.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    } 
    protected override void AssociateInstanceInternal(INode node)
    {
        // Only the runtime class with suffix 00CF and identical type arguments can be bound; any
        // other node throws ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type "+ typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    } 
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    /// <summary>
    /// The base class resolves the index first; an index of 4 reaching the switch returns Arg4, a
    /// value-output reference, although this class has four object-output references before it.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        
        if (input != null) return input;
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
                index -=  8;
                return null;
        }
    }
    /// <summary>
    /// After the base class, index 0 yields Result and any other index is reduced by one so the
    /// caller can continue past this class.
    /// </summary>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null) return output;
        
        if (index == 0) return Result;
        index -=  1;
        return null;
    }
    public override string NodeName => "Function Proxy";
    public SyncObjectFunctionProxy_00CF()
    {
    }
    /// <summary>
    /// InitializeSyncMembers creates four object-output references, then two value-output
    /// references, then two more object-output references, followed by the Result output.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }
    /// <summary>
    /// Index 9 is Arg4, the first value-output reference in this class; the layout of fourteen
    /// slots, 0 to 13, matches the other three classes.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => 
        index switch 
        {
            0 => this.persistent, 
            1 => this.updateOrder, 
            2 => this.EnabledField, 
            3 => this.Next, 
            4 => this.Method, 
            5 => this.Arg0, 
            6 => this.Arg1, 
            7 => this.Arg2, 
            8 => this.Arg3, 
            9 => this.Arg4, 
            10 => this.Arg5, 
            11 => this.Arg6, 
            12 => this.Arg7, 
            13 => this.Result, 
            _ => throw new ArgumentOutOfRangeException()
    };
    /// <summary>
    /// Static factory for this wrapper; each of the four classes has its own, returning its own
    /// type.
    /// </summary>
    public static SyncObjectFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
