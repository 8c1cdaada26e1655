/*
 * Engine-side components for the four concrete dynamic-variable write nodes: a plain write node
 * and a write-or-create node. Each comes in an object flavour for any T, which reads its value
 * from an INodeObjectOutput, and a value flavour for unmanaged T, which reads from an
 * INodeValueOutput. Each adds only a Value input to its abstract base and otherwise repeats one
 * pattern. NodeType names the runtime node of the same name, Instantiate creates that node once,
 * AssociateInstanceInternal adopts a matching one and ClearInstance releases it. Value is numbered
 * after every inherited input, and GetSyncMember places it last.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;

[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic")]
public class WriteDynamicObjectVariable<T> : WriteDynamicVariable<T>
{
    /// <summary>
    /// Upstream output that provides the object to write; it is null until InitializeSyncMembers
    /// runs.
    /// </summary>
    public SyncRef<INodeObjectOutput<T>> Value;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteDynamicObjectVariable<T>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteDynamicObjectVariable<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws InvalidOperationException if a runtime node is already held, so ClearInstance must
    /// come first before a second creation. The stored node is kept even if the as cast to N gives
    /// null.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteDynamicObjectVariable<T> instance = new();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Accepts only a runtime WriteDynamicObjectVariable&lt;T&gt;; any other node throws
    /// ArgumentException and leaves the held instance as it was.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteDynamicObjectVariable<T> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteDynamicObjectVariable<T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// The base input count plus one for Value, matching GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The inherited inputs take the lowest indices. Once the base returns null with the index
        // reduced past them, 0 means Value; for example, a remaining index of 3 returns null and
        // leaves 2.
        ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef != null)
        {
            return syncRef;
        }
        if (index == 0)
        {
            return Value;
        }
        index -= 1;
        return null;
    }

    public WriteDynamicObjectVariable()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Value = new SyncRef<INodeObjectOutput<T>>();
    }

    /// <summary>
    /// Indices 0 to 2 are the base node members, 3 to 7 are the inherited Target, Path, OnNotFound,
    /// OnSuccess and OnFailed, and 8 is Value. Every other index throws
    /// ArgumentOutOfRangeException, and reordering these entries renumbers the members.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Target,
        4 => Path,
        5 => OnNotFound,
        6 => OnSuccess,
        7 => OnFailed,
        8 => Value,
        _ => throw new ArgumentOutOfRangeException()
    };
}

/// <summary>
/// The value flavour is restricted to unmanaged T and reads Value from an
/// INodeValueOutput&lt;T&gt;; otherwise it matches WriteDynamicObjectVariable&lt;T&gt;.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Engine)]
[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic")]
public class WriteDynamicValueVariable<T> : WriteDynamicVariable<T> where T : unmanaged
{
    public SyncRef<INodeValueOutput<T>> Value;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteDynamicValueVariable<T>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteDynamicValueVariable<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Follows the same single-creation rule as the object flavour: it throws if a node is already
    /// instantiated, otherwise it stores a new runtime WriteDynamicValueVariable&lt;T&gt;.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteDynamicValueVariable<T> instance = new();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A runtime node of the object flavour, or one with another T, fails this test and is
        // rejected with ArgumentException.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteDynamicValueVariable<T> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteDynamicValueVariable<T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Value comes after all inherited inputs: a remaining index of 0 returns it, and higher
        // indices drop by 1.
        ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef != null)
        {
            return syncRef;
        }
        if (index == 0)
        {
            return Value;
        }
        index -= 1;
        return null;
    }

    public WriteDynamicValueVariable()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Value = new SyncRef<INodeValueOutput<T>>();
    }

    /// <summary>
    /// Same layout as the object flavour, with Value at 8 after the inherited flow members at 3 to
    /// 7.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Target,
        4 => Path,
        5 => OnNotFound,
        6 => OnSuccess,
        7 => OnFailed,
        8 => Value,
        _ => throw new ArgumentOutOfRangeException()
    };
}

/// <summary>
/// Object flavour of write-or-create; it adds Value after the create options and the three result
/// impulses inherited from WriteOrCreateDynamicVariable&lt;T&gt;.
/// </summary>
[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic")]
public class WriteOrCreateDynamicObjectVariable<T> : WriteOrCreateDynamicVariable<T>
{
    public SyncRef<INodeObjectOutput<T>> Value;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteOrCreateDynamicObjectVariable<T>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteOrCreateDynamicObjectVariable<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws if a node is already instantiated; otherwise it creates the runtime write-or-create
    /// node and keeps it in TypedNodeInstance.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteOrCreateDynamicObjectVariable<T> instance = new();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteOrCreateDynamicObjectVariable<T> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteOrCreateDynamicObjectVariable<T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base level ends with CreateDirectlyOnTarget and CreateNonPersistent, so Value is the
        // input right after those two; a remaining index of 0 returns it and others drop by 1.
        ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef != null)
        {
            return syncRef;
        }
        if (index == 0)
        {
            return Value;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Write or Create DynVar";

    public WriteOrCreateDynamicObjectVariable()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Value = new SyncRef<INodeObjectOutput<T>>();
    }

    /// <summary>
    /// Twelve members: 0 to 2 are the base members, 3 to 5 are Target, Path and OnNotFound, and 6
    /// to 8 are OnCreated, OnWritten and OnFailed. Indices 9 and 10 are the two create options and
    /// 11 is Value; indices outside 0 to 11 throw.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Target,
        4 => Path,
        5 => OnNotFound,
        6 => OnCreated,
        7 => OnWritten,
        8 => OnFailed,
        9 => CreateDirectlyOnTarget,
        10 => CreateNonPersistent,
        11 => Value,
        _ => throw new ArgumentOutOfRangeException()
    };
}

/// <summary>
/// Value flavour of write-or-create for unmanaged T; it differs from the object flavour only in
/// reading Value from an INodeValueOutput&lt;T&gt;.
/// </summary>
[global::FrooxEngine.GenericTypes(GenericTypesAttribute.Group.Engine)]
[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic")]
public class WriteOrCreateDynamicValueVariable<T> : WriteOrCreateDynamicVariable<T> where T : unmanaged
{
    public SyncRef<INodeValueOutput<T>> Value;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteOrCreateDynamicValueVariable<T>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteOrCreateDynamicValueVariable<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteOrCreateDynamicValueVariable<T> instance = new();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Rejects with ArgumentException any runtime node that is not a
        // WriteOrCreateDynamicValueVariable<T>.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteOrCreateDynamicValueVariable<T> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteOrCreateDynamicValueVariable<T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Value follows the two create options of the base level, and a remaining index of 0
        // returns it.
        ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef != null)
        {
            return syncRef;
        }
        if (index == 0)
        {
            return Value;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Write or Create DynVar";

    public WriteOrCreateDynamicValueVariable()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Value = new SyncRef<INodeValueOutput<T>>();
    }

    /// <summary>
    /// Layout matches the object flavour, with Value at 11 after the create options at 9 and 10.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Target,
        4 => Path,
        5 => OnNotFound,
        6 => OnCreated,
        7 => OnWritten,
        8 => OnFailed,
        9 => CreateDirectlyOnTarget,
        10 => CreateNonPersistent,
        11 => Value,
        _ => throw new ArgumentOutOfRangeException()
    };
}
