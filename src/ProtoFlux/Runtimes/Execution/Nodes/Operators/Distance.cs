/*
 * Seven wrapper components, one per operand type (double2, double3, double4, float, float2, float3
 * and float4), each pairing two linked inputs A and B with a runtime node type of the same name in
 * the ProtoFlux.Runtimes.Execution.Nodes.Operators namespace. A wrapper either creates its runtime
 * node through Instantiate or adopts an existing one through AssociateInstanceInternal, and keeps
 * it in TypedNodeInstance until ClearInstance empties it. Input lookup asks the base class first
 * and then maps the remaining index 0 to A and 1 to B. GetSyncMember lists three inherited members
 * before A and B. The double variants report a double result and the float variants a float one.
 */
using FrooxEngine.ProtoFlux;
using System;
using Elements.Core;
using ProtoFlux.Core;

#pragma warning disable CS1591

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Takes two double2 inputs and gives a double result. All seven classes here share the Grouping
/// key, and the Category attribute places this one under the Vectors folder.
/// </summary>
[Grouping("Core.Math.Distance")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class Distance_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
    // Link to another node's output that supplies the first operand. It is null until
    // InitializeSyncMembers runs, and it is local input 0 and sync member 3.
    public SyncRef<INodeValueOutput<double2>> A;
    // Second operand: local input 1 and sync member 4. GetInputInternal and GetSyncMember both
    // list A before B, so a change to the order must be made in both tables.
    public SyncRef<INodeValueOutput<double2>> B;

    // Names the runtime class this wrapper stands for. Instantiate builds this type and
    // AssociateInstanceInternal accepts only it, so the three must name the same class.
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double2);

    // The runtime node once it has been created or adopted. It is null before that and after
    // ClearInstance, and only this class can assign it.
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double2 TypedNodeInstance { get; private set; }

    // Untyped view of TypedNodeInstance for callers that work through INode. It yields null
    // whenever no instance is held.
    public override INode NodeInstance => TypedNodeInstance;

    // Creates a new runtime node and records it before returning it cast to N. A second call
    // without a ClearInstance in between throws InvalidOperationException. If N is a type the new
    // node cannot be cast to, the as-cast returns null, but the node has already been stored, so
    // the next call throws as well.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double2();
        TypedNodeInstance = node;

        return node as N;
    }

    // Adopts a runtime node built elsewhere. Any node that matches the runtime Distance_Double2
    // type replaces whatever was held, because this path has no already-instantiated check. Any
    // other node, and null, falls through to the ArgumentException.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double2 instance) { TypedNodeInstance = instance; return; }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double2));
    }

    // Only drops the reference, which lets Instantiate run again. Nothing is done to the node that
    // was dropped.
    public override void ClearInstance() { TypedNodeInstance = null; }

    // Adds this class's two inputs to the count the base reports. It must stay in step with the
    // two local cases in GetInputInternal.
    public override int NodeInputCount { get => base.NodeInputCount + 2; }

    // Resolves an input slot by asking the base first, passing the index by reference so the base
    // can adjust it. A non-null result belongs to the base and is returned as it is. Otherwise the
    // index left over is read with local numbering.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index); 
        if (result is not null) return result;
        // Locally, 0 is A and 1 is B. Any other value is lowered by 2 and returned with null, so
        // the caller learns how far past these two inputs the slot lies. For example, a remaining
        // index of 3 comes back as 1 with no input.
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default: index -= 2; return default;
        }
    }

    // All seven classes here use this display name, so the operand type cannot be read from the
    // name alone.
    public override string NodeName => "Distance";

    // Empty. A and B are created in InitializeSyncMembers, not here.
    public Distance_Double2() { }

    // The base members are initialised first. Then A and B are created, and no output is assigned
    // to them here.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<double2>>();
        B = new SyncRef<INodeValueOutput<double2>>();
    }

    // Fixed table of sync member positions: 0 to 2 are the inherited persistent, updateOrder and
    // EnabledField, 3 is A and 4 is B. Any other index, including a negative one, throws
    // ArgumentOutOfRangeException. Before InitializeSyncMembers runs, 3 and 4 return null.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => this.A,
        4 => this.B,
        _ => throw new ArgumentOutOfRangeException()
    };

    // Static factory that only calls the parameterless constructor, so it is the same as new
    // Distance_Double2().
    public static Distance_Double2 __New() { return new Distance_Double2(); }
}
/// <summary>
/// Same wiring as Distance_Double2, but A and B link to double3 outputs. The result is still a
/// single double.
/// </summary>
[Grouping("Core.Math.Distance")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class Distance_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
    public SyncRef<INodeValueOutput<double3>> A;
    public SyncRef<INodeValueOutput<double3>> B;

    // Must name the runtime Distance_Double3, because that is the type Instantiate below
    // constructs.
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double3 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Guard against building a second runtime node while one is held. ClearInstance resets it.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double3();
        TypedNodeInstance = node;

        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only the runtime Distance_Double3 matches. A Distance_Double2 runtime node is rejected
        // just like any unrelated node.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double3 instance) { TypedNodeInstance = instance; return; }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double3));
    }

    public override void ClearInstance() { TypedNodeInstance = null; }

    // The count is of links, not of vector components. Two double3 inputs add 2 here, not 6.
    public override int NodeInputCount { get => base.NodeInputCount + 2; }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index); 
        if (result is not null) return result;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            // Index 2 is beyond this class's inputs: it returns null and leaves the index at 0.
            default: index -= 2; return default;
        }
    }

    public override string NodeName => "Distance";

    public Distance_Double3() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<double3>>();
        B = new SyncRef<INodeValueOutput<double3>>();
    }

    // Same layout as in the double2 variant, so A and B sit at 3 and 4 throughout this family.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => this.A,
        4 => this.B,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static Distance_Double3 __New() { return new Distance_Double3(); }
}
/// <summary>
/// double4 variant, with four-component inputs and a single double result.
/// </summary>
[Grouping("Core.Math.Distance")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class Distance_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
    public SyncRef<INodeValueOutput<double4>> A;
    public SyncRef<INodeValueOutput<double4>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double4 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws before any node is built, so a refused call leaves the held instance untouched.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double4();
        TypedNodeInstance = node;

        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A successful match overwrites TypedNodeInstance even when an Instantiate-created node
        // was already held.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double4 instance) { TypedNodeInstance = instance; return; }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double4));
    }

    public override void ClearInstance() { TypedNodeInstance = null; }

    public override int NodeInputCount { get => base.NodeInputCount + 2; }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base may change index through the ref parameter, so the switch below reads the value
        // the base leaves behind.
        var result = base.GetInputInternal(ref index); 
        if (result is not null) return result;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default: index -= 2; return default;
        }
    }

    public override string NodeName => "Distance";

    public Distance_Double4() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // The generic type of these links must match the field declarations; both are double4
        // here.
        A = new SyncRef<INodeValueOutput<double4>>();
        B = new SyncRef<INodeValueOutput<double4>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => this.A,
        4 => this.B,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static Distance_Double4 __New() { return new Distance_Double4(); }
}
/// <summary>
/// Scalar variant: A and B are single float values and the result is a float. Its Category is the
/// plain Operators folder, unlike the Vectors folder of the other six classes.
/// </summary>
[Grouping("Core.Math.Distance")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Distance_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
    public SyncRef<INodeValueOutput<float>> A;
    public SyncRef<INodeValueOutput<float>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float();
        // Stored before the cast to N, so the recorded instance does not depend on what the caller
        // asked for.
        TypedNodeInstance = node;

        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float instance) { TypedNodeInstance = instance; return; }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float));
    }

    public override void ClearInstance() { TypedNodeInstance = null; }

    // Base count plus 2. Changing this count without changing the cases below would report inputs
    // that GetInputInternal cannot return.
    public override int NodeInputCount { get => base.NodeInputCount + 2; }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index); 
        if (result is not null) return result;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            // Unknown local slots give null together with an index lowered by 2, the same as in
            // the vector variants.
            default: index -= 2; return default;
        }
    }

    public override string NodeName => "Distance";

    public Distance_Float() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Both links target float outputs, the same type as the result.
        A = new SyncRef<INodeValueOutput<float>>();
        B = new SyncRef<INodeValueOutput<float>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => this.A,
        4 => this.B,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static Distance_Float __New() { return new Distance_Float(); }
}
/// <summary>
/// float2 variant: the same structure as Distance_Double2, with a float result.
/// </summary>
[Grouping("Core.Math.Distance")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class Distance_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
    public SyncRef<INodeValueOutput<float2>> A;
    public SyncRef<INodeValueOutput<float2>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float2 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float2();
        // From here on NodeInstance returns this node, until ClearInstance or a later association
        // replaces it.
        TypedNodeInstance = node;

        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float2 instance) { TypedNodeInstance = instance; return; }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float2));
    }

    // Drops only the reference, so this wrapper may instantiate a fresh runtime node afterwards.
    public override void ClearInstance() { TypedNodeInstance = null; }

    public override int NodeInputCount { get => base.NodeInputCount + 2; }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index); 
        if (result is not null) return result;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default: index -= 2; return default;
        }
    }

    public override string NodeName => "Distance";

    public Distance_Float2() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<float2>>();
        B = new SyncRef<INodeValueOutput<float2>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => this.A,
        4 => this.B,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static Distance_Float2 __New() { return new Distance_Float2(); }
}
/// <summary>
/// float3 variant: two float3 inputs and a float result.
/// </summary>
[Grouping("Core.Math.Distance")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class Distance_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
    public SyncRef<INodeValueOutput<float3>> A;
    public SyncRef<INodeValueOutput<float3>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float3 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float3();
        TypedNodeInstance = node;

        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float3 instance) { TypedNodeInstance = instance; return; }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float3));
    }

    // After this, NodeInstance and TypedNodeInstance both read null.
    public override void ClearInstance() { TypedNodeInstance = null; }

    public override int NodeInputCount { get => base.NodeInputCount + 2; }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index); 
        if (result is not null) return result;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default: index -= 2; return default;
        }
    }

    public override string NodeName => "Distance";

    public Distance_Float3() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<float3>>();
        B = new SyncRef<INodeValueOutput<float3>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => this.A,
        4 => this.B,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static Distance_Float3 __New() { return new Distance_Float3(); }
}
/// <summary>
/// float4 variant, the last in this family. It keeps the same member layout, so code that reads
/// members 3 and 4 works on any of the seven classes.
/// </summary>
[Grouping("Core.Math.Distance")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class Distance_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
    public SyncRef<INodeValueOutput<float4>> A;
    public SyncRef<INodeValueOutput<float4>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float4 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float4();
        TypedNodeInstance = node;

        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A float4 node of another operator type does not match and throws.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float4 instance) { TypedNodeInstance = instance; return; }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Float4));
    }

    public override void ClearInstance() { TypedNodeInstance = null; }

    public override int NodeInputCount { get => base.NodeInputCount + 2; }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index); 
        if (result is not null) return result;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default: index -= 2; return default;
        }
    }

    public override string NodeName => "Distance";

    public Distance_Float4() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<float4>>();
        B = new SyncRef<INodeValueOutput<float4>>();
    }

    // Position 5 and above throw, as do negative positions; each class here exposes exactly five
    // sync members.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => this.A,
        4 => this.B,
        _ => throw new ArgumentOutOfRangeException()
    };

    // Parameterless static factory, the same as calling the constructor.
    public static Distance_Float4 __New() { return new Distance_Float4(); }
}
