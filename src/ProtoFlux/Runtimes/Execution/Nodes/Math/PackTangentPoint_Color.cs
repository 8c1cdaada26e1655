/*
 * Declares two editor-side node components that wrap the PackTangentPoint runtime nodes for the
 * color and colorX types. Each takes a Value input and a Tangent input of the same color type,
 * held as references to other nodes' outputs, and is typed with a matching tangent-point result
 * type. Both share one lifecycle: a single runtime node is created by Instantiate or bound by
 * AssociateInstanceInternal and dropped by ClearInstance. Inputs resolve base-first through
 * GetInputInternal, and GetSyncMember lists the three inherited members before Value and Tangent.
 */
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    /// <summary>
    /// The FeatureUpgradeReplacement attribute ties this color node to the ColorManagement feature
    /// and names Color and ColorX; the ColorX class below has the same layout with colorX inputs.
    /// </summary>
    [FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
    [GroupingAttribute("Core.Math.PackTangentPoint")]
    public class PackTangentPointColor : ValueFunctionNode<ExecutionContext, TangentPointColor>
    {
        // Value and Tangent share the color type, so both must be linked to color outputs.
        public SyncRef<INodeValueOutput<color>> Value;
        public SyncRef<INodeValueOutput<color>> Tangent;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointColor);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointColor TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        // Throws if a runtime node is already held; ClearInstance has to come first to instantiate
        // again.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointColor node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointColor();
            TypedNodeInstance = node;
            return node as N;
        }

        // Replaces any held instance without the guard Instantiate has; a node of another type
        // throws ArgumentException.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointColor typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointColor)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // The 2 must stay in step with the two cases below and with indices 3 and 4 in
        // GetSyncMember.
        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var syncRef = base.GetInputInternal(ref index);
            if (syncRef != null)
            {
                return syncRef;
            }
            // Example: with the base leaving index 0, Value is returned; leaving 2, the default
            // lowers it to 0 and returns null.
            switch (index)
            {
                case 0:
                    return Value; 
                case 1:
                    return Tangent; 
                default:
                    index -= 2;
                    return null;
            }
        }

        public override string NodeName => "Pack Tangent Point";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeValueOutput<color>>();
            Tangent = new SyncRef<INodeValueOutput<color>>();
        }

        // Index 4 is Tangent here where the NthRoot nodes have N; the first three entries are the
        // inherited members.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Value, 
            4 => Tangent, 
            _ => throw new ArgumentOutOfRangeException(), 
        };

        public static PackTangentPointColor __New()
        {
            return new PackTangentPointColor();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    /// <summary>
    /// colorX counterpart; it carries no upgrade attribute of its own.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
    [GroupingAttribute("Core.Math.PackTangentPoint")]
    public class PackTangentPointColorX : ValueFunctionNode<ExecutionContext, TangentPointColorX>
    {
        // colorX inputs, so a plain color output does not fit this reference type.
        public SyncRef<INodeValueOutput<colorX>> Value;
        public SyncRef<INodeValueOutput<colorX>> Tangent;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointColorX);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointColorX TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointColorX node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointColorX();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointColorX typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointColorX)?.ToString());
        }

        // Clearing only drops this component's reference to the runtime node.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var syncRef = base.GetInputInternal(ref index);
            if (syncRef != null)
            {
                return syncRef;
            }
            switch (index)
            {
                case 0:
                    return Value; 
                case 1:
                    return Tangent; 
                default:
                    index -= 2;
                    return null;
            }
        }

        public override string NodeName => "Pack Tangent Point";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeValueOutput<colorX>>();
            Tangent = new SyncRef<INodeValueOutput<colorX>>();
        }

        // The same fixed order as the color variant; any index past 4 throws.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Value, 
            4 => Tangent, 
            _ => throw new ArgumentOutOfRangeException(), 
        };

        // Static factory for the colorX variant, returned with no runtime node yet.
        public static PackTangentPointColorX __New()
        {
            return new PackTangentPointColorX();
        }
    }
}
