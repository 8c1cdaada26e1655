/*
 * Wraps runtime method proxy nodes in synchronized data-model classes, one per generic signature,
 * each deriving from DataModelMethodProxy over a System.Action of its type parameters. Each
 * wrapper holds one SyncRef per delegate argument. The ref points at another node's value output
 * when that parameter is constrained to unmanaged, and at an object output otherwise. Instantiate
 * creates the runtime node of the same name and arity in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace and caches it; AssociateInstanceInternal adopts an
 * existing one after a type check; ClearInstance drops it so Instantiate may run again. Input
 * lookup asks the base class first and then maps the remaining indices onto the argument refs,
 * while GetSyncMember lists the inherited members before the arguments in one fixed order.
 */
using System;
using Elements.Quantity;
using SkyFrost.Base.Models;
using Elements.Data;
using Elements.Core;
using Renderite.Shared;
using Awwdio;
using FrooxEngine;
using FrooxEngine.CommonAvatar;
using FrooxEngine.ProtoFlux;
using FrooxEngine.Store;
using FrooxEngine.UIX;
using TwitchLib.Client.Enums;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Nodes.FrooxEngine;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS8981

/// <summary>
/// Eight-argument proxy in which T3 and T4 carry no unmanaged constraint, so only those two
/// arguments are wired to object outputs and the other six take value outputs.
/// </summary>
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
public class SyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6, T7>>
where T0 : unmanaged
where T1 : unmanaged
where T2 : unmanaged
where T5 : unmanaged
where T6 : unmanaged
where T7 : unmanaged
{
    /// <summary>
    /// Argument refs are numbered in delegate parameter order, and both GetInputInternal and
    /// GetSyncMember rely on that order, so reordering these fields or their switch cases changes
    /// which connection feeds which parameter.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;

    /// <summary>
    /// Reports the runtime node type behind this wrapper: the class of the same name and arity in
    /// the global FrooxEngine.ProtoFlux.CoreNodes namespace, not this class itself.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7>);
    
    /// <summary>
    /// Cached runtime node; null until Instantiate or AssociateInstanceInternal sets it, and null
    /// again after ClearInstance.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A wrapper keeps at most one runtime node, so a second call without ClearInstance in
        // between throws instead of replacing the cached instance.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        // The as cast yields null rather than throwing when the new node cannot be converted to N,
        // and the instance stays cached either way.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Adopts a node built elsewhere; a node of any other type or generic arguments is rejected
        // with ArgumentException before assignment, leaving the cached instance unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
            TypedNodeInstance = typedNode;
        else 
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Adds exactly the eight argument refs to the inherited inputs, and this number must match the
    /// cases handled in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Inherited inputs come first, so a non-null base result wins and the switch below only
        // sees an index the base did not resolve.
        ISyncRef? baseResult = base.GetInputInternal(ref index);
        if (baseResult != null)
            return baseResult;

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
                // On a miss the index is reduced by this class's eight inputs and null is
                // returned, so a caller can keep counting past them; for example, an index of 10
                // leaves as 2.
                index -= 8;
                return null;
        }
    }
        
    public override string NodeName => "Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
            
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }

    /// <summary>
    /// Indices 0 to 4 are the inherited members and 5 to 12 the arguments, so argument k sits at k
    /// + 5; any other index throws ArgumentOutOfRangeException.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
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
    /// Static factory that hides the inherited __New with the new modifier so it returns this exact
    /// closed generic type.
    /// </summary>
    public new static SyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new();
}

/// <summary>
/// Five-argument variant named SyncMethodProxy_0019; the following classes reuse that name with
/// six, seven and eight type parameters, and C# tells them apart by generic arity.
/// </summary>
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
public class SyncMethodProxy_0019<T0, T1, T2, T3, T4> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4>>
where T1 : unmanaged
where T2 : unmanaged
{
    /// <summary>
    /// T0, T3 and T4 have no unmanaged constraint and so connect to object outputs, while T1 and T2
    /// connect to value outputs.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4>);
    
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4> typedNode)
            TypedNodeInstance = typedNode;
        else 
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Five argument inputs follow the inherited ones, matching cases 0 to 4 below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 5;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef? baseResult = base.GetInputInternal(ref index);
        if (baseResult != null)
            return baseResult;

        // Worked case: an index of 4 reaching this switch returns Arg4, while 7 falls through,
        // becomes 2 and returns null.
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
        
    public override string NodeName => "Method Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base call runs first so its members exist before the argument refs; once this
        // returns, every Arg field holds a fresh, non-null ref.
        base.InitializeSyncMembers();
            
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
    }

    /// <summary>
    /// Five inherited members sit at 0 to 4 and Arg0 to Arg4 at 5 to 9, ten members in all.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Factory for the five-parameter closed type, hiding the inherited __New.
    /// </summary>
    public new static SyncMethodProxy_0019<T0, T1, T2, T3, T4> __New() => new();
}

/// <summary>
/// Six-argument variant that extends the five-argument layout with T5 as a further value input.
/// </summary>
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
public class SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5>>
where T1 : unmanaged
where T2 : unmanaged
where T5 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5>);
    
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5> typedNode)
            TypedNodeInstance = typedNode;
        else 
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Six argument inputs follow the inherited ones, matching cases 0 to 5 below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef? baseResult = base.GetInputInternal(ref index);
        if (baseResult != null)
            return baseResult;

        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            default:
                // Subtracting six passes any index beyond Arg5 back to the caller as an offset
                // past this class's inputs.
                index -= 6;
                return null;
        }
    }
        
    public override string NodeName => "Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
            
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
    }

    /// <summary>
    /// Arg5 lands at member index 10, one past the five-argument layout; index 11 and above throw.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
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

    /// <summary>
    /// Factory for the six-parameter closed type, hiding the inherited __New.
    /// </summary>
    public new static SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5> __New() => new();
}

/// <summary>
/// Seven-argument variant; T5 and T6 are the value inputs added to the five-argument layout.
/// </summary>
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
public class SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6>>
where T1 : unmanaged
where T2 : unmanaged
where T5 : unmanaged
where T6 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6>);
    
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6> typedNode)
            TypedNodeInstance = typedNode;
        else 
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Seven argument inputs on top of the inherited count, matching cases 0 to 6 below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef? baseResult = base.GetInputInternal(ref index);
        if (baseResult != null)
            return baseResult;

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
                // An index of 9 reaching this switch becomes 2 and returns null, since only 0 to 6
                // map to arguments.
                index -= 7;
                return null;
        }
    }
        
    public override string NodeName => "Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
            
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
    }

    /// <summary>
    /// Member indices run from 0 to 11 here, with Arg6 at 11.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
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

    public new static SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6> __New() => new();
}

/// <summary>
/// Eight-argument variant of the same name; unlike SyncMethodProxy_0018, T0 is an object input
/// here, while T3 and T4 are object inputs in both.
/// </summary>
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
public class SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6, T7>>
where T1 : unmanaged
where T2 : unmanaged
where T5 : unmanaged
where T6 : unmanaged
where T7 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7>);
    
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
            TypedNodeInstance = typedNode;
        else 
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Eight argument inputs on top of the inherited count, the largest arity in this file.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef? baseResult = base.GetInputInternal(ref index);
        if (baseResult != null)
            return baseResult;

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
                // An index of 8 reaching this switch becomes 0 and returns null, marking the first
                // position past Arg7.
                index -= 8;
                return null;
        }
    }
        
    public override string NodeName => "Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
            
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }

    /// <summary>
    /// Thirteen members in total: the five inherited ones at 0 to 4 and Arg0 to Arg7 at 5 to 12.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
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
    /// Factory for the eight-parameter closed type, hiding the inherited __New.
    /// </summary>
    public new static SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new();
}
