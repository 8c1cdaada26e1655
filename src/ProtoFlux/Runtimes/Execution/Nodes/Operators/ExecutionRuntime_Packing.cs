/*
 * Defines editor-side node classes that combine two, three or four scalar inputs into one vector
 * or colour value: bool3, bool4, byte2, byte3, byte4, color, color32 and double2. Every class
 * holds one SyncRef per component that links to another node's value output of that component's
 * type. Each class creates or adopts a single runtime node of the matching type, and exposes that
 * node through NodeInstance. It also lists its component references two ways: by input index
 * through GetInputInternal, and by sync-member index through GetSyncMember. The inheriting members
 * (persistent, updateOrder, EnabledField) come first in the sync-member order.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using Elements.Core;
using Elements.Data;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Builds a bool3 from three bool outputs. The Grouping key ends in Pack3, which it shares with
/// Pack_Byte3, and the Category places it under the Operators Packing path.
/// </summary>
[Grouping("Core.Operators.Pack3")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class Pack_Bool3 : ValueFunctionNode<ExecutionContext, bool3>
{
    // Holds a link to another node's bool output that supplies the x component. It is input index
    // 0 after the inherited inputs, and sync-member index 3.
    public SyncRef<INodeValueOutput<bool>> X;    
    public SyncRef<INodeValueOutput<bool>> Y;    
    public SyncRef<INodeValueOutput<bool>> Z;    

    // The global:: prefix is required because this code sits inside namespace
    // FrooxEngine.ProtoFlux. Without it, the name ProtoFlux would bind to FrooxEngine.ProtoFlux
    // instead of the runtime library, and would fail to find the runtime Pack_Bool3.
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Bool3);

    // Holds the runtime node this class is bound to. Instantiate, AssociateInstanceInternal and
    // ClearInstance are the only setters, and it stays null until one of the first two runs.
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Bool3 TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Creates the runtime node and binds it in one step. It can be called only while no instance
    // is bound, so a second call needs ClearInstance first.
    public override N Instantiate<N>() where N : class
    {
        // Throws on a second call, so a bound runtime node is never silently replaced by a fresh
        // one.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Bool3();
        // The instance is stored before the cast to N. A later call therefore throws whatever N
        // was, even when the as-cast here returned null.
        TypedNodeInstance = nodeInstance;
        return nodeInstance as N;
    }

    // Binds an existing runtime node instead of making one, and replaces any instance already
    // bound. Any other INode type raises ArgumentException and leaves the current binding
    // untouched.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Bool3 typedInstance) { TypedNodeInstance = typedInstance; return; }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Bool3));
    }
    // Unbinds the runtime node, which lets Instantiate run again.
    public override void ClearInstance() { TypedNodeInstance = null; }
    // Adds the three component links to the inputs counted by the base class, so the count always
    // matches the cases handled in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 3;
    // Resolves an input index by asking the base first, then mapping the remaining index onto X, Y
    // and Z. For example, if the base returns null and leaves the index at 2, Z is returned. If it
    // leaves 4, null is returned and the index becomes 1.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var base_input = base.GetInputInternal(ref index);
        if (base_input != null) return base_input;
        switch (index)
        {
            case 0:
                return X;
            case 1:
                return Y;
            case 2:
                return Z;
        }
        // On a miss, this removes this class's three inputs from the index, so any caller that
        // keeps walking sees an index that counts past them.
        index -= 3; return null;
    }
    // Runs the base initialisation before creating the component references. The X, Y and Z fields
    // are null until this method runs.
    protected override void InitializeSyncMembers()   { base.InitializeSyncMembers(); X = new SyncRef<INodeValueOutput<bool>>(); Y = new SyncRef<INodeValueOutput<bool>>(); Z = new SyncRef<INodeValueOutput<bool>>(); }

    // The display name is identical for every three-component packer here, so the value type is
    // not visible from NodeName alone.
    public override string NodeName => "Pack xyz";
    // The sync-member order puts the inherited persistent, updateOrder and EnabledField at 0 to 2,
    // so input index 0 (X) appears here at 3. Any index past 5, or any negative index, throws
    // ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => X,
        4 => Y,
        5 => Z,
        _ => throw new ArgumentOutOfRangeException()
    };

    // Returns a new, uninitialised Pack_Bool3 with no runtime node bound.
    public static Pack_Bool3 __New() { return new Pack_Bool3(); }
}

/// <summary>
/// Builds a bool4 from four bool outputs. It follows the same instance rules as Pack_Bool3, with W
/// added as the fourth input.
/// </summary>
[Grouping("Core.Operators.Pack4")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class Pack_Bool4 : ValueFunctionNode<ExecutionContext, bool4>
{
    public SyncRef<INodeValueOutput<bool>> X;    
    public SyncRef<INodeValueOutput<bool>> Y;    
    public SyncRef<INodeValueOutput<bool>> Z;    
    public SyncRef<INodeValueOutput<bool>> W;    

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Bool4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Bool4 TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Bool4();
        TypedNodeInstance = nodeInstance;
        return nodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Bool4 typedInstance) { TypedNodeInstance = typedInstance; return; }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Bool4));
    }
    public override void ClearInstance() { TypedNodeInstance = null; }
    // There are four component inputs here, so the base count is raised by 4.
    public override int NodeInputCount => base.NodeInputCount + 4;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var base_input = base.GetInputInternal(ref index);
        if (base_input != null) return base_input;
        switch (index)
        {
            case 0:
                return X;
            case 1:
                return Y;
            case 2:
                return Z;
            case 3:
                return W;
        }
        // Removes all four inputs on a miss. For example, an index of 6 after the base returns
        // null comes back null and becomes 2.
        index -= 4; return null;
    }
    protected override void InitializeSyncMembers()   { base.InitializeSyncMembers(); X = new SyncRef<INodeValueOutput<bool>>(); Y = new SyncRef<INodeValueOutput<bool>>(); Z = new SyncRef<INodeValueOutput<bool>>(); W = new SyncRef<INodeValueOutput<bool>>(); }

    public override string NodeName => "Pack xyzw";
    // W is the last sync member at index 6, and index 7 or higher throws.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => X,
        4 => Y,
        5 => Z,
        6 => W,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static Pack_Bool4 __New() { return new Pack_Bool4(); }
}

/// <summary>
/// Builds a byte2 from two byte outputs. It has only X and Y, so its input and sync-member ranges
/// are the shortest in the file.
/// </summary>
[Grouping("Core.Operators.Pack2")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class Pack_Byte2 : ValueFunctionNode<ExecutionContext, byte2>
{
    public SyncRef<INodeValueOutput<byte>> X;    
    public SyncRef<INodeValueOutput<byte>> Y;    

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Byte2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Byte2 TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Byte2();
        TypedNodeInstance = nodeInstance;
        return nodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Byte2 typedInstance) { TypedNodeInstance = typedInstance; return; }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Byte2));
    }
    public override void ClearInstance() { TypedNodeInstance = null; }
    // Adds two inputs to the base count, matching cases 0 and 1 below.
    public override int NodeInputCount => base.NodeInputCount + 2;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var base_input = base.GetInputInternal(ref index);
        if (base_input != null) return base_input;
        switch (index)
        {
            case 0:
                return X;
            case 1:
                return Y;
        }
        // Removes only two from the index. For example, an index of 3 becomes 1 with a null
        // result.
        index -= 2; return null;
    }
    protected override void InitializeSyncMembers()   { base.InitializeSyncMembers(); X = new SyncRef<INodeValueOutput<byte>>(); Y = new SyncRef<INodeValueOutput<byte>>(); }

    public override string NodeName => "Pack xy";
    // Sync members end at index 4 (Y), and index 5 or higher throws.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => X,
        4 => Y,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static Pack_Byte2 __New() { return new Pack_Byte2(); }
}

/// <summary>
/// Builds a byte3 from three byte outputs. Its input and sync-member layout is the same as
/// Pack_Bool3 apart from the value type.
/// </summary>
[Grouping("Core.Operators.Pack3")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class Pack_Byte3 : ValueFunctionNode<ExecutionContext, byte3>
{
    public SyncRef<INodeValueOutput<byte>> X;    
    public SyncRef<INodeValueOutput<byte>> Y;    
    public SyncRef<INodeValueOutput<byte>> Z;    

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Byte3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Byte3 TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Byte3();
        TypedNodeInstance = nodeInstance;
        return nodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Byte3 typedInstance) { TypedNodeInstance = typedInstance; return; }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Byte3));
    }
    public override void ClearInstance() { TypedNodeInstance = null; }
    public override int NodeInputCount => base.NodeInputCount + 3;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var base_input = base.GetInputInternal(ref index);
        if (base_input != null) return base_input;
        switch (index)
        {
            case 0:
                return X;
            case 1:
                return Y;
            case 2:
                return Z;
        }
        index -= 3; return null;
    }
    // Each reference is typed to byte outputs, so only byte-valued sources can be linked to X, Y
    // and Z.
    protected override void InitializeSyncMembers()   { base.InitializeSyncMembers(); X = new SyncRef<INodeValueOutput<byte>>(); Y = new SyncRef<INodeValueOutput<byte>>(); Z = new SyncRef<INodeValueOutput<byte>>(); }

    public override string NodeName => "Pack xyz";
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => X,
        4 => Y,
        5 => Z,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static Pack_Byte3 __New() { return new Pack_Byte3(); }
}

/// <summary>
/// Builds a byte4 from four byte outputs. X, Y, Z and W map to input indices 0 to 3 and sync
/// members 3 to 6.
/// </summary>
[Grouping("Core.Operators.Pack4")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class Pack_Byte4 : ValueFunctionNode<ExecutionContext, byte4>
{
    public SyncRef<INodeValueOutput<byte>> X;    
    public SyncRef<INodeValueOutput<byte>> Y;    
    public SyncRef<INodeValueOutput<byte>> Z;    
    public SyncRef<INodeValueOutput<byte>> W;    

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Byte4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Byte4 TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Byte4();
        TypedNodeInstance = nodeInstance;
        return nodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Byte4 typedInstance) { TypedNodeInstance = typedInstance; return; }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Byte4));
    }
    public override void ClearInstance() { TypedNodeInstance = null; }
    public override int NodeInputCount => base.NodeInputCount + 4;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var base_input = base.GetInputInternal(ref index);
        if (base_input != null) return base_input;
        switch (index)
        {
            case 0:
                return X;
            case 1:
                return Y;
            case 2:
                return Z;
            case 3:
                return W;
        }
        index -= 4; return null;
    }
    protected override void InitializeSyncMembers()   { base.InitializeSyncMembers(); X = new SyncRef<INodeValueOutput<byte>>(); Y = new SyncRef<INodeValueOutput<byte>>(); Z = new SyncRef<INodeValueOutput<byte>>(); W = new SyncRef<INodeValueOutput<byte>>(); }

    // This shares the name "Pack xyzw" with Pack_Bool4.
    public override string NodeName => "Pack xyzw";
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => X,
        4 => Y,
        5 => Z,
        6 => W,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static Pack_Byte4 __New() { return new Pack_Byte4(); }
}

/// <summary>
/// Builds a color from four float channels, and is filed under the Colors Packing category instead
/// of Operators. The FeatureUpgradeReplacement attribute ties it to a ColorManagement feature and
/// names ColorX alongside Color.
/// </summary>
[Grouping("Core.Operators.PackColor")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors/Packing" })]
[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
public class Pack_Color : ValueFunctionNode<ExecutionContext, color>
{
    // Holds a link to a float output for the red channel. The channels are named R, G, B and A
    // instead of X to W, but they keep the same 0 to 3 input positions.
    public SyncRef<INodeValueOutput<float>> R;    
    public SyncRef<INodeValueOutput<float>> G;    
    public SyncRef<INodeValueOutput<float>> B;    
    public SyncRef<INodeValueOutput<float>> A;    

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Color);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Color TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Color();
        TypedNodeInstance = nodeInstance;
        return nodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Color typedInstance) { TypedNodeInstance = typedInstance; return; }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Color));
    }
    public override void ClearInstance() { TypedNodeInstance = null; }
    // Adds the four channels to the base input count.
    public override int NodeInputCount => base.NodeInputCount + 4;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var base_input = base.GetInputInternal(ref index);
        if (base_input != null) return base_input;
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
        }
        // Removes the four channel inputs on a miss. For example, an index of 5 becomes 1 with a
        // null result.
        index -= 4; return null;
    }
    protected override void InitializeSyncMembers()   { base.InitializeSyncMembers(); R = new SyncRef<INodeValueOutput<float>>(); G = new SyncRef<INodeValueOutput<float>>(); B = new SyncRef<INodeValueOutput<float>>(); A = new SyncRef<INodeValueOutput<float>>(); }

    public override string NodeName => "Pack rgba";
    // R to A sit at sync-member indices 3 to 6, after the three inherited members.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => R,
        4 => G,
        5 => B,
        6 => A,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static Pack_Color __New() { return new Pack_Color(); }
}

/// <summary>
/// Builds a color32 from four byte channels. Its Grouping is the generic Pack4 and its Category is
/// the Operators one, unlike Pack_Color, yet it shares the "Pack rgba" name with Pack_Color.
/// </summary>
[Grouping("Core.Operators.Pack4")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class Pack_Color32 : ValueFunctionNode<ExecutionContext, color32>
{
    // The red channel reads a byte output, not a float, so its sources differ from Pack_Color's.
    public SyncRef<INodeValueOutput<byte>> R;    
    public SyncRef<INodeValueOutput<byte>> G;    
    public SyncRef<INodeValueOutput<byte>> B;    
    public SyncRef<INodeValueOutput<byte>> A;    

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Color32);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Color32 TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Color32();
        TypedNodeInstance = nodeInstance;
        return nodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Color32 typedInstance) { TypedNodeInstance = typedInstance; return; }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Color32));
    }
    public override void ClearInstance() { TypedNodeInstance = null; }
    public override int NodeInputCount => base.NodeInputCount + 4;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var base_input = base.GetInputInternal(ref index);
        if (base_input != null) return base_input;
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
        }
        index -= 4; return null;
    }
    // Creates four byte-typed references after the base members are set up.
    protected override void InitializeSyncMembers()   { base.InitializeSyncMembers(); R = new SyncRef<INodeValueOutput<byte>>(); G = new SyncRef<INodeValueOutput<byte>>(); B = new SyncRef<INodeValueOutput<byte>>(); A = new SyncRef<INodeValueOutput<byte>>(); }

    public override string NodeName => "Pack rgba";
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => R,
        4 => G,
        5 => B,
        6 => A,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static Pack_Color32 __New() { return new Pack_Color32(); }
}

/// <summary>
/// Builds a double2 from two double outputs, with the same two-input layout as Pack_Byte2.
/// </summary>
[Grouping("Core.Operators.Pack2")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class Pack_Double2 : ValueFunctionNode<ExecutionContext, double2>
{
    public SyncRef<INodeValueOutput<double>> X;    
    public SyncRef<INodeValueOutput<double>> Y;    

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Double2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Double2 TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Double2();
        TypedNodeInstance = nodeInstance;
        return nodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Double2 typedInstance) { TypedNodeInstance = typedInstance; return; }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Double2));
    }
    public override void ClearInstance() { TypedNodeInstance = null; }
    public override int NodeInputCount => base.NodeInputCount + 2;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var base_input = base.GetInputInternal(ref index);
        if (base_input != null) return base_input;
        switch (index)
        {
            case 0:
                return X;
            case 1:
                return Y;
        }
        // Removes the two inputs on a miss, so an index of 2 becomes 0 with a null result.
        index -= 2; return null;
    }
    protected override void InitializeSyncMembers()   { base.InitializeSyncMembers(); X = new SyncRef<INodeValueOutput<double>>(); Y = new SyncRef<INodeValueOutput<double>>(); }

    public override string NodeName => "Pack xy";
    // Indices 3 and 4 are X and Y, and anything beyond throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => X,
        4 => Y,
        _ => throw new ArgumentOutOfRangeException()
    };

    // Returns a new Pack_Double2 with no runtime node bound, so Instantiate or
    // AssociateInstanceInternal must run before NodeInstance is non-null.
    public static Pack_Double2 __New() { return new Pack_Double2(); }
}
