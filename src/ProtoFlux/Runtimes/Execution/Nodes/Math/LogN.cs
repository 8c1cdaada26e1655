/*
 * Nine synced wrapper classes, one for each combination of value types, and each tied to the
 * runtime node class of the same name in the global ProtoFlux namespace. Each holds two synced
 * references, N and Base, pointing at the value outputs that feed that node, and keeps one runtime
 * instance at a time. Instantiate creates that instance, AssociateInstanceInternal adopts an
 * existing one, and ClearInstance drops it so a new one can be made. Inputs are found by a flat
 * index that the base class consumes before N and Base, while sync members use a fixed index from
 * 0 to 4. The classes differ mainly in their value types, display name and attributes.
 */
using System;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using Elements.Data;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

/// <summary>
/// The category and grouping attributes give every class in this file the same path and the same
/// group key, which keeps all nine type variants together under one grouping.
/// </summary>
[GroupingAttribute("Core.Math.LogN")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class LogN_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
    // This synced reference holds the value output wired into the first input. Its index slot is 0
    // in GetInputInternal and 3 in GetSyncMember.
    public SyncRef<INodeValueOutput<float>> N;
    // This synced reference holds the value output wired into the second input. Its index slot is
    // 1 in GetInputInternal and 4 in GetSyncMember.
    public SyncRef<INodeValueOutput<float>> Base;
    // Reports the runtime node type that this wrapper instantiates and accepts. It must name the
    // same class used in Instantiate and AssociateInstanceInternal.
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float);
    // The runtime instance currently bound to this wrapper, or null when there is none. Only this
    // class sets it, through Instantiate, AssociateInstanceInternal or ClearInstance.
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float TypedNodeInstance { get; private set; }
    // Exposes the typed instance through the untyped interface, so it is null whenever
    // TypedNodeInstance is null.
    public override INode NodeInstance => TypedNodeInstance;

    // Inside this method, N names the method's type parameter, not the input field with the same
    // name. The new runtime node is stored before it is returned, so the wrapper owns it even if
    // the caller discards the result.
    public override N Instantiate<N>()
    {
        // This guard allows only one instance per wrapper. A second call throws until
        // ClearInstance has reset TypedNodeInstance to null.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float();
        TypedNodeInstance = node;
        // The as cast yields null when N is not a type the runtime node can be treated as, so the
        // caller gets null rather than an exception, although the instance is still kept.
        return node as N;
    }
    
    // Binds an instance created elsewhere instead of making one. Unlike Instantiate, it does not
    // check for a prior instance and simply overwrites TypedNodeInstance.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float typed)
        {
            TypedNodeInstance = typed;
        }
        else
        {
            // Any node of a different runtime type is rejected here, and TypedNodeInstance is left
            // unchanged.
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float));
        }
    }
    
    // Dropping the reference is what lets Instantiate run again on this wrapper. It does nothing
    // to the old runtime node itself.
    public override void ClearInstance() => TypedNodeInstance = null;
    // Adds the two inputs this class declares to whatever the base reports, so a base count of k
    // gives k + 2. This value, the switch in GetInputInternal and the slots in GetSyncMember must
    // all change together if an input is added.
    public override int NodeInputCount => base.NodeInputCount + 2;
    
    // The index is passed by ref so that each level of the hierarchy can claim its own slots. The
    // base class is asked first, and whatever index remains afterwards is read as 0 for N and 1
    // for Base.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        // A non-null result means the index fell within the base class's inputs, so this class
        // adds nothing.
        if (input is not null) return input;
        switch (index)
        {
            case 0:
                return N;
            case 1:
                return Base;
            default:
                // Subtracting this class's two slots lets a caller keep counting past them. For
                // example, a remaining index of 5 leaves as 3, and null is returned.
                index -= 2;
                break;
        }
        return null;
    }
    
    // Display string for this node. In this file, the variants whose N and Base share a type use
    // this form, and the mixed-type variants use the plain LogN.
    public override string NodeName => "Log<sub>N";

    // The base members are set up first, and then both references start empty, unwired to any
    // output.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<float>>();
        Base = new SyncRef<INodeValueOutput<float>>();
    }
    
    // Fixed member table: the three inherited members take 0 to 2, and N and Base take 3 and 4.
    // Any other index, including a negative one, throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => N,
        4 => Base,
        _ => throw new ArgumentOutOfRangeException()
    };
    
    // Static factory that returns a bare wrapper. No runtime instance is bound until Instantiate
    // or AssociateInstanceInternal runs.
    public static LogN_Float __New() => new LogN_Float();
}

/// <summary>
/// Variant in which both inputs and the output are float2. Apart from its types, its members behave
/// exactly like those of LogN_Float above.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })][Grouping("Core.Math.LogN")]
public class LogN_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float2>
{
    // The float2 output wired as N, at input slot 0 and member slot 3.
    public SyncRef<INodeValueOutput<Elements.Core.float2>> N;
    // The float2 output wired as Base, at input slot 1 and member slot 4.
    public SyncRef<INodeValueOutput<Elements.Core.float2>> Base;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float2);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float2 TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // As in every variant, a second Instantiate throws until ClearInstance is called.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float2();
        TypedNodeInstance = node;
        return node as N;
    }
    
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float2 typed)
        {
            TypedNodeInstance = typed;
        }
        else
        {
            // Rejects any runtime node that is not the float2 variant.
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float2));
        }
    }
    
    public override void ClearInstance() => TypedNodeInstance = null;
    public override int NodeInputCount => base.NodeInputCount + 2;
    
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input is not null) return input;
        switch (index)
        {
            case 0:
                return N;
            case 1:
                return Base;
            default:
                // Leaves the index shifted past this class's two inputs whenever neither slot
                // matched.
                index -= 2;
                break;
        }
        return null;
    }
    
    public override string NodeName => "Log<sub>N";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<Elements.Core.float2>>();
        Base = new SyncRef<INodeValueOutput<Elements.Core.float2>>();
    }
    
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => N,
        4 => Base,
        _ => throw new ArgumentOutOfRangeException()
    };
    
    public static LogN_Float2 __New() => new LogN_Float2();
}

/// <summary>
/// Mixed variant in which N and the output are float2 but Base is a single float. Its display name
/// is LogN rather than Log&lt;sub&gt;N.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })][Grouping("Core.Math.LogN")]
public class LogN_Float2_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float2>
{
    public SyncRef<INodeValueOutput<Elements.Core.float2>> N;
    // Base here is a scalar float output, unlike LogN_Float2, where it is float2.
    public SyncRef<INodeValueOutput<float>> Base;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float2_Float);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float2_Float TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float2_Float();
        TypedNodeInstance = node;
        return node as N;
    }
    
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float2_Float typed)
        {
            TypedNodeInstance = typed;
        }
        else
        {
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float2_Float));
        }
    }
    
    public override void ClearInstance() => TypedNodeInstance = null;
    public override int NodeInputCount => base.NodeInputCount + 2;
    
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input is not null) return input;
        switch (index)
        {
            case 0:
                return N;
            case 1:
                return Base;
            default:
                // Same slot rule as above: remaining index 0 is N, 1 is Base, and anything larger
                // is reduced by 2.
                index -= 2;
                break;
        }
        return null;
    }
    
    public override string NodeName => "LogN";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<Elements.Core.float2>>();
        // Because the two references have different generic types, each field can only be wired to
        // an output of its own value type.
        Base = new SyncRef<INodeValueOutput<float>>();
    }
    
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => N,
        4 => Base,
        _ => throw new ArgumentOutOfRangeException()
    };
    
    public static LogN_Float2_Float __New() => new LogN_Float2_Float();
}

/// <summary>
/// Variant in which both inputs and the output are float3.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })][Grouping("Core.Math.LogN")]
public class LogN_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float3>
{
    public SyncRef<INodeValueOutput<Elements.Core.float3>> N;
    public SyncRef<INodeValueOutput<Elements.Core.float3>> Base;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float3);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float3 TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float3();
        TypedNodeInstance = node;
        return node as N;
    }
    
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float3 typed)
        {
            TypedNodeInstance = typed;
        }
        else
        {
            // Rejects any runtime node that is not the float3 variant, leaving the current binding
            // as it was.
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float3));
        }
    }
    
    public override void ClearInstance() => TypedNodeInstance = null;
    public override int NodeInputCount => base.NodeInputCount + 2;
    
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input is not null) return input;
        switch (index)
        {
            case 0:
                return N;
            case 1:
                return Base;
            default:
                // Shifts the index past N and Base so that counting can continue beyond this
                // class.
                index -= 2;
                break;
        }
        return null;
    }
    
    public override string NodeName => "Log<sub>N";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<Elements.Core.float3>>();
        Base = new SyncRef<INodeValueOutput<Elements.Core.float3>>();
    }
    
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => N,
        4 => Base,
        _ => throw new ArgumentOutOfRangeException()
    };
    
    public static LogN_Float3 __New() => new LogN_Float3();
}

/// <summary>
/// Mixed variant in which N and the output are float3 and Base is a single float.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })][Grouping("Core.Math.LogN")]
public class LogN_Float3_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float3>
{
    public SyncRef<INodeValueOutput<Elements.Core.float3>> N;
    // Scalar Base, in contrast to LogN_Float3, where Base is float3.
    public SyncRef<INodeValueOutput<float>> Base;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float3_Float);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float3_Float TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float3_Float();
        TypedNodeInstance = node;
        return node as N;
    }
    
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float3_Float typed)
        {
            TypedNodeInstance = typed;
        }
        else
        {
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float3_Float));
        }
    }
    
    public override void ClearInstance() => TypedNodeInstance = null;
    public override int NodeInputCount => base.NodeInputCount + 2;
    
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input is not null) return input;
        switch (index)
        {
            case 0:
                return N;
            case 1:
                return Base;
            default:
                index -= 2;
                break;
        }
        return null;
    }
    
    public override string NodeName => "LogN";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<Elements.Core.float3>>();
        Base = new SyncRef<INodeValueOutput<float>>();
    }
    
    // Same five-slot table as every variant, so member indices do not depend on the value types.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => N,
        4 => Base,
        _ => throw new ArgumentOutOfRangeException()
    };
    
    public static LogN_Float3_Float __New() => new LogN_Float3_Float();
}

/// <summary>
/// Variant in which both inputs and the output are float4.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })][Grouping("Core.Math.LogN")]
public class LogN_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float4>
{
    public SyncRef<INodeValueOutput<Elements.Core.float4>> N;
    public SyncRef<INodeValueOutput<Elements.Core.float4>> Base;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float4);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float4 TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float4();
        TypedNodeInstance = node;
        return node as N;
    }
    
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float4 typed)
        {
            TypedNodeInstance = typed;
        }
        else
        {
            // Rejects any runtime node that is not the float4 variant.
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float4));
        }
    }
    
    public override void ClearInstance() => TypedNodeInstance = null;
    public override int NodeInputCount => base.NodeInputCount + 2;
    
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input is not null) return input;
        switch (index)
        {
            case 0:
                return N;
            case 1:
                return Base;
            default:
                index -= 2;
                break;
        }
        return null;
    }
    
    public override string NodeName => "Log<sub>N";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<Elements.Core.float4>>();
        // Both references start empty, so the node has no connected inputs until it is wired.
        Base = new SyncRef<INodeValueOutput<Elements.Core.float4>>();
    }
    
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => N,
        4 => Base,
        _ => throw new ArgumentOutOfRangeException()
    };
    
    public static LogN_Float4 __New() => new LogN_Float4();
}

/// <summary>
/// Mixed variant in which N and the output are float4 and Base is a single float.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })][Grouping("Core.Math.LogN")]
public class LogN_Float4_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float4>
{
    public SyncRef<INodeValueOutput<Elements.Core.float4>> N;
    // Scalar Base, in contrast to LogN_Float4, where Base is float4.
    public SyncRef<INodeValueOutput<float>> Base;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float4_Float);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float4_Float TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float4_Float();
        TypedNodeInstance = node;
        return node as N;
    }
    
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float4_Float typed)
        {
            TypedNodeInstance = typed;
        }
        else
        {
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float4_Float));
        }
    }
    
    public override void ClearInstance() => TypedNodeInstance = null;
    public override int NodeInputCount => base.NodeInputCount + 2;
    
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input is not null) return input;
        switch (index)
        {
            case 0:
                return N;
            case 1:
                return Base;
            default:
                index -= 2;
                break;
        }
        return null;
    }
    
    // Plain LogN display name, matching the other mixed-type variants.
    public override string NodeName => "LogN";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<Elements.Core.float4>>();
        Base = new SyncRef<INodeValueOutput<float>>();
    }
    
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => N,
        4 => Base,
        _ => throw new ArgumentOutOfRangeException()
    };
    
    public static LogN_Float4_Float __New() => new LogN_Float4_Float();
}

/// <summary>
/// Here the roles are reversed: N is a single float and Base and the output are color. The extra
/// attribute ties this class to the ColorManagement feature and names Color to ColorX, which pairs
/// it with LogN_Float_ColorX below.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })][Grouping("Core.Math.LogN")]
[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
public class LogN_Float_Color : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.color>
{
    // Scalar N at input slot 0 and member slot 3. In this variant it is the float side, unlike the
    // vector variants, where Base is the float.
    public SyncRef<INodeValueOutput<float>> N;
    // The color output wired as Base, at input slot 1 and member slot 4.
    public SyncRef<INodeValueOutput<Elements.Core.color>> Base;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float_Color);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float_Color TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float_Color();
        TypedNodeInstance = node;
        return node as N;
    }
    
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float_Color typed)
        {
            TypedNodeInstance = typed;
        }
        else
        {
            // Rejects any runtime node that is not the color variant.
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float_Color));
        }
    }
    
    public override void ClearInstance() => TypedNodeInstance = null;
    public override int NodeInputCount => base.NodeInputCount + 2;
    
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input is not null) return input;
        switch (index)
        {
            case 0:
                return N;
            case 1:
                return Base;
            default:
                index -= 2;
                break;
        }
        return null;
    }
    
    public override string NodeName => "LogN";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<float>>();
        // Base is typed to color, so it can only be wired to a color-valued output.
        Base = new SyncRef<INodeValueOutput<Elements.Core.color>>();
    }
    
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => N,
        4 => Base,
        _ => throw new ArgumentOutOfRangeException()
    };
    
    public static LogN_Float_Color __New() => new LogN_Float_Color();
}

/// <summary>
/// The colorX counterpart of LogN_Float_Color: N is a single float, while Base and the output are
/// colorX.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })][Grouping("Core.Math.LogN")]
public class LogN_Float_ColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.colorX>
{
    public SyncRef<INodeValueOutput<float>> N;
    // The colorX output wired as Base, at input slot 1 and member slot 4.
    public SyncRef<INodeValueOutput<Elements.Core.colorX>> Base;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float_ColorX);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float_ColorX TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float_ColorX();
        TypedNodeInstance = node;
        return node as N;
    }
    
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float_ColorX typed)
        {
            TypedNodeInstance = typed;
        }
        else
        {
            // Rejects any runtime node that is not the colorX variant.
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float_ColorX));
        }
    }
    
    public override void ClearInstance() => TypedNodeInstance = null;
    public override int NodeInputCount => base.NodeInputCount + 2;
    
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input is not null) return input;
        switch (index)
        {
            case 0:
                return N;
            case 1:
                return Base;
            default:
                index -= 2;
                // Shifts the index past this class's two inputs when neither slot matched, the
                // same as in every other variant.
                break;
        }
        return null;
    }
    
    public override string NodeName => "LogN";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<float>>();
        Base = new SyncRef<INodeValueOutput<Elements.Core.colorX>>();
    }
    
    // The same five fixed member slots as every other class here. N and Base stay at 3 and 4
    // whatever their value types.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => N,
        4 => Base,
        _ => throw new ArgumentOutOfRangeException()
    };
    
    // Returns a bare colorX wrapper with no runtime instance bound.
    public static LogN_Float_ColorX __New() => new LogN_Float_ColorX();
}
