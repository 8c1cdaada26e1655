#pragma warning disable CS0108
using System;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Component for the "!≈" node, which compares two doubleQ inputs against a double tolerance and
/// yields a bool. The runtime node of the same name does the work, and this class only holds its
/// wiring.
/// </summary>
[GroupingAttribute("Core.Operators.ApproximatelyNot")]
[CategoryAttribute(new string[]
{
    "ProtoFlux/Runtimes/Execution/Nodes/Operators"
})]
public class ApproximatelyNot_DoubleQ : ValueFunctionNode<ExecutionContext, bool>, IProtoFluxLegacyLoader
{
    // A and B are references to whichever node outputs feed the two compared values, not the
    // values themselves.
    public SyncRef<INodeValueOutput<doubleQ>> A;
    public SyncRef<INodeValueOutput<doubleQ>> B;
    // Tolerance input; on legacy loads it is filled with a fixed value by Load below.
    public SyncRef<INodeValueOutput<double>> Epsilon;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_DoubleQ);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_DoubleQ TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Creates the single runtime node for this component; a second call without ClearInstance in
    // between throws instead of replacing the live instance.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_DoubleQ approximatelyNot_DoubleQ = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_DoubleQ();
        TypedNodeInstance = approximatelyNot_DoubleQ;
        // The double cast through object compiles for any N, so a caller asking for a type the
        // runtime node is not assignable to gets an InvalidCastException at run time.
        return (N)(object)approximatelyNot_DoubleQ;
    }

    // Adopts an existing runtime node instead of creating one; a node of any other type throws and
    // leaves the current instance untouched.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_DoubleQ typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_DoubleQ)?.ToString());
    }

    // Drops only the reference held here, which lets Instantiate succeed again afterwards.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Three inputs of this class are added to whatever the base already reports, so the count
    // stays consistent with GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 3;

    // Resolves an input by a flat index shared with the base: the base looks first and, when the
    // index is past its own inputs, returns null with the index reduced by its count, so here 0, 1
    // and 2 mean A, B and Epsilon.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        switch (index)
        {
            case 0:
                return A;
            case 1:
                return B;
            case 2:
                return Epsilon;
            default:
                // Out-of-range indices are rebased for any further level, e.g. an index of 4 left
                // after the base becomes 1 and null is returned.
                index -= 3;
                return null;
        }
    }

    public override string NodeName => "!≈";

    // Legacy load path: the ordinary Load runs first so the component's stored state exists before
    // the tolerance input is filled.
    public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
    {
        Load(node, control);
        // Sets the tolerance to a fixed constant right after loading, with no deferred callback,
        // unlike the color loaders further down.
        ProtoFluxHelper.InjectInputValue(Epsilon, 1.0132789611816406E-06);
    }

    // Creates the sync members after the base has created its own; GetSyncMember depends on these
    // fields already existing.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<doubleQ>>();
        B = new SyncRef<INodeValueOutput<doubleQ>>();
        Epsilon = new SyncRef<INodeValueOutput<double>>();
    }

    // Sync members are numbered with the three base members at 0 to 2 followed by this class's
    // fields in declaration order; any other index throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => A, 
            4 => B, 
            5 => Epsilon, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    // Static factory that returns a new component without creating its runtime node.
    public static ApproximatelyNot_DoubleQ __New()
    {
        return new ApproximatelyNot_DoubleQ();
    }
}

/// <summary>
/// Component for "Unpack rgba", which splits one colorX input into four float channels and its
/// color profile. It is a void node whose results come from its own output members rather than a
/// single returned value.
/// </summary>
[GroupingAttribute("Core.Operators.Unpack4")]
[CategoryAttribute(new string[]
{
    "ProtoFlux/Runtimes/Execution/Nodes/Colors/Packing"
})]
public class Unpack_ColorX : VoidNode<ExecutionContext>, IProtoFluxLegacyLoader
{
    // The only input, a reference to the node output that supplies the colorX being split.
    public SyncRef<INodeValueOutput<colorX>> V;

    // R, G, B and A are outputs owned by this component, created in InitializeSyncMembers rather
    // than referenced from elsewhere.
    public NodeValueOutput<float> R;

    public NodeValueOutput<float> G;

    public NodeValueOutput<float> B;

    public NodeValueOutput<float> A;

    // Fifth output, reporting the profile carried by the input color.
    public NodeValueOutput<ColorProfile> Profile;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_ColorX);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_ColorX TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Legacy load that, after the normal Load, registers a callback that rewires the input through
    // a color profile conversion once loading has finished.
    public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
    {
        Load(node, control);
        // The work is deferred to control.OnLoaded with 10 as its last argument, whereas
        // Pack_ColorX passes 0.
        control.OnLoaded(this, () => {
            // Creates a sibling slot under this slot's parent named "INJECTED COLOR CONVERSION"
            // and attaches a ConvertColorProfile component to it.
            global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color.ConvertColorProfile obj = base.Slot.Parent.AddSlot("INJECTED COLOR CONVERSION", true).AttachComponent<global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color.ConvertColorProfile>(true, null);
            // The conversion takes over the old source before V is overwritten; swapping these two
            // lines would point the conversion's Color input at the conversion itself.
            obj.Color.Target = V.Target;
            // After this line the data flows from the original source into the conversion and from
            // there into this node, with the cast relying on ConvertColorProfile acting as a
            // colorX output.
            V.Target = (INodeValueOutput<colorX>)obj;
            // Fixes the conversion's target profile to sRGBAlpha, so every channel unpacked here
            // is expressed in that profile.
            ProtoFluxHelper.InjectInputValue(obj.TargetProfile, ColorProfile.sRGBAlpha);
        }
        , 10);
    }

    // Same single-instance rule as the other components: it throws if a runtime node already
    // exists.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_ColorX unpack_ColorX = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_ColorX();
        TypedNodeInstance = unpack_ColorX;
        return (N)(object)unpack_ColorX;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_ColorX typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_ColorX)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The one input V plus the base count; the five outputs are counted separately in
    // NodeOutputCount.
    public override int NodeInputCount => base.NodeInputCount + 1;

    // Outputs are numbered after the base's, five of them, in the same order GetOutputInternal
    // returns them.
    public override int NodeOutputCount => base.NodeOutputCount + 5;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        // With only one input, a remaining index of 0 is V, and anything larger is rebased by one
        // for the next level.
        if (index == 0)
        {
            return V;
        }
        index--;
        return null;
    }

    // Output lookup uses the same rebasing scheme as the inputs: 0 to 4 map to R, G, B, A and
    // Profile after the base has consumed its outputs.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        switch (index)
        {
            case 0:
                return R;
            case 1:
                return G;
            case 2:
                return B;
            case 3:
                return A;
            case 4:
                return Profile;
            default:
                // A leftover index of 7, for example, leaves as 2 with null returned.
                index -= 5;
                return null;
        }
    }

    public override string NodeName => "Unpack rgba";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        V = new SyncRef<INodeValueOutput<colorX>>();
        R = new NodeValueOutput<float>();
        G = new NodeValueOutput<float>();
        B = new NodeValueOutput<float>();
        A = new NodeValueOutput<float>();
        Profile = new NodeValueOutput<ColorProfile>();
    }

    // V takes sync index 3 and the outputs follow at 4 to 8 in the order they are declared and
    // created.
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => V, 
            4 => R, 
            5 => G, 
            6 => B, 
            7 => A, 
            8 => Profile, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static Unpack_ColorX __New()
    {
        return new Unpack_ColorX();
    }
}

/// <summary>
/// Component for "Pack rgba", the inverse of Unpack_ColorX: four float inputs and a profile input
/// produce one colorX result.
/// </summary>
[GroupingAttribute("Core.Operators.PackColorX")]
[CategoryAttribute(new string[]
{
    "ProtoFlux/Runtimes/Execution/Nodes/Colors/Packing"
})]
public class Pack_ColorX : ValueFunctionNode<ExecutionContext, colorX>, IProtoFluxLegacyLoader
{
    public SyncRef<INodeValueOutput<float>> R;

    public SyncRef<INodeValueOutput<float>> G;

    public SyncRef<INodeValueOutput<float>> B;

    public SyncRef<INodeValueOutput<float>> A;

    // Profile input that selects which color profile the packed channels are read in; legacy loads
    // fill it with sRGBAlpha.
    public SyncRef<INodeValueOutput<ColorProfile>> Profile;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_ColorX);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_ColorX TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Legacy load that runs the normal Load and then queues the profile injection for after
    // loading completes.
    public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
    {
        Load(node, control);
        // Deferred through control.OnLoaded with 0 as its last argument, not done inline as in
        // ApproximatelyNot_DoubleQ.
        control.OnLoaded(this, () => {
            // Fills Profile with sRGBAlpha, the same profile that Unpack_ColorX converts to.
            ProtoFluxHelper.InjectInputValue(Profile, ColorProfile.sRGBAlpha);
        }
        , 0);
    }

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_ColorX pack_ColorX = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_ColorX();
        TypedNodeInstance = pack_ColorX;
        return (N)(object)pack_ColorX;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_ColorX typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_ColorX)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Five inputs are added to the base count, matching cases 0 to 4 of GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 5;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        switch (index)
        {
            case 0:
                return R;
            case 1:
                return G;
            case 2:
                return B;
            case 3:
                return A;
            case 4:
                return Profile;
            default:
                index -= 5;
                return null;
        }
    }

    public override string NodeName => "Pack rgba";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        R = new SyncRef<INodeValueOutput<float>>();
        G = new SyncRef<INodeValueOutput<float>>();
        B = new SyncRef<INodeValueOutput<float>>();
        A = new SyncRef<INodeValueOutput<float>>();
        Profile = new SyncRef<INodeValueOutput<ColorProfile>>();
    }

    // Inputs occupy sync indices 3 to 7 after the three base members; the order must stay aligned
    // with InitializeSyncMembers and the declarations.
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => R, 
            4 => G, 
            5 => B, 
            6 => A, 
            7 => Profile, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static Pack_ColorX __New()
    {
        return new Pack_ColorX();
    }
}

/// <summary>
/// "+" node adding a byte to a color32, with the byte as the left operand A and the color as B; it
/// has no legacy loader.
/// </summary>
[GroupingAttribute("Core.Operators.Add")]
[CategoryAttribute(new string[]
{
    "ProtoFlux/Runtimes/Execution/Nodes/Operators"
})]
public class Add_Byte_Color32 : ValueFunctionNode<ExecutionContext, color32>
{
    public SyncRef<INodeValueOutput<byte>> A;

    public SyncRef<INodeValueOutput<color32>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Byte_Color32);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Byte_Color32 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Byte_Color32 add_Byte_Color = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Byte_Color32();
        TypedNodeInstance = add_Byte_Color;
        return (N)(object)add_Byte_Color;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Byte_Color32 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Byte_Color32)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Two inputs, A and B, are added on top of the base count.
    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        switch (index)
        {
            case 0:
                return A;
            case 1:
                return B;
            default:
                index -= 2;
                return null;
        }
    }

    // Returns true rather than leaving the base's nullable value unset.
    public override bool? OverrideOverviewMode => true;

    public override string NodeName => "+";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<byte>>();
        B = new SyncRef<INodeValueOutput<color32>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => A, 
            4 => B, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static Add_Byte_Color32 __New()
    {
        return new Add_Byte_Color32();
    }
}

/// <summary>
/// Same "+" operation as Add_Byte_Color32 with the operand types swapped, the color32 as A and the
/// byte as B, so each operand order has its own runtime node type.
/// </summary>
[GroupingAttribute("Core.Operators.Add")]
[CategoryAttribute(new string[]
{
    "ProtoFlux/Runtimes/Execution/Nodes/Operators"
})]
public class Add_Color32_Byte : ValueFunctionNode<ExecutionContext, color32>
{
    public SyncRef<INodeValueOutput<color32>> A;

    public SyncRef<INodeValueOutput<byte>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Color32_Byte);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Color32_Byte TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Color32_Byte add_Color32_Byte = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Color32_Byte();
        TypedNodeInstance = add_Color32_Byte;
        return (N)(object)add_Color32_Byte;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Color32_Byte typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Color32_Byte)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        switch (index)
        {
            case 0:
                return A;
            case 1:
                return B;
            default:
                index -= 2;
                return null;
        }
    }

    public override bool? OverrideOverviewMode => true;

    public override string NodeName => "+";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<color32>>();
        B = new SyncRef<INodeValueOutput<byte>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => A, 
            4 => B, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static Add_Color32_Byte __New()
    {
        return new Add_Color32_Byte();
    }
}

/// <summary>
/// "+" node adding a float to a colorX, producing a colorX through its own runtime node.
/// </summary>
[GroupingAttribute("Core.Operators.Add")]
[CategoryAttribute(new string[]
{
    "ProtoFlux/Runtimes/Execution/Nodes/Operators"
})]
public class Add_ColorX_Float : ValueFunctionNode<ExecutionContext, colorX>
{
    public SyncRef<INodeValueOutput<colorX>> A;

    public SyncRef<INodeValueOutput<float>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_ColorX_Float);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_ColorX_Float TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_ColorX_Float add_ColorX_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_ColorX_Float();
        TypedNodeInstance = add_ColorX_Float;
        return (N)(object)add_ColorX_Float;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_ColorX_Float typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_ColorX_Float)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        switch (index)
        {
            case 0:
                return A;
            case 1:
                return B;
            default:
                index -= 2;
                return null;
        }
    }

    public override bool? OverrideOverviewMode => true;

    public override string NodeName => "+";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<colorX>>();
        B = new SyncRef<INodeValueOutput<float>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => A, 
            4 => B, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static Add_ColorX_Float __New()
    {
        return new Add_ColorX_Float();
    }
}

/// <summary>
/// Color-based counterpart of Add_ColorX_Float, carrying a feature-upgrade replacement attribute
/// that names the ColorManagement feature and the Color and ColorX types.
/// </summary>
[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
[GroupingAttribute("Core.Operators.Add")]
[CategoryAttribute(new string[]
{
    "ProtoFlux/Runtimes/Execution/Nodes/Operators"
})]
public class Add_Color_Float : ValueFunctionNode<ExecutionContext, color>
{
    // Inputs use color rather than colorX, so values from colorX-producing nodes cannot be wired
    // here directly.
    public SyncRef<INodeValueOutput<color>> A;

    public SyncRef<INodeValueOutput<float>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Color_Float);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Color_Float TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Color_Float add_Color_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Color_Float();
        TypedNodeInstance = add_Color_Float;
        return (N)(object)add_Color_Float;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Color_Float typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Color_Float)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        switch (index)
        {
            case 0:
                return A;
            case 1:
                return B;
            default:
                index -= 2;
                return null;
        }
    }

    public override bool? OverrideOverviewMode => true;

    public override string NodeName => "+";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<color>>();
        B = new SyncRef<INodeValueOutput<float>>();
    }

    // Same layout as the other two-input adders: A at 3, B at 4, and everything else throws.
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => A, 
            4 => B, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    // Static factory returning a bare component; Instantiate or AssociateInstanceInternal must
    // still run before NodeInstance is non-null.
    public static Add_Color_Float __New()
    {
        return new Add_Color_Float();
    }
}
#pragma warning restore CS0108
