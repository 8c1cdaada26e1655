/*
 * Declares four editor-side node components, for double, double2, double3 and double4, that wrap
 * the PackTangentPoint runtime nodes of the same names. Each takes a Value input and a Tangent
 * input of one shared type, held as references to other nodes' outputs, and is typed with the
 * matching tangent-point result type. A component owns one runtime node at a time: Instantiate
 * creates it and refuses a second, AssociateInstanceInternal binds an existing one of the right
 * type, and ClearInstance forgets it. GetInputInternal lets the base class claim an index first
 * and then maps 0 and 1 to Value and Tangent, while GetSyncMember numbers the inherited members 0
 * to 2 and the inputs 3 and 4.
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
    /// Scalar variant; the other three below differ only in the vector width of their inputs and
    /// result type.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
    [GroupingAttribute("Core.Math.PackTangentPoint")]
    public class PackTangentPointDouble : ValueFunctionNode<ExecutionContext, TangentPointDouble>
    {
        // A reference to another node's double output, null until InitializeSyncMembers runs and
        // unlinked until set.
        public SyncRef<INodeValueOutput<double>> Value;
        // Same type as Value, so both inputs come from double outputs.
        public SyncRef<INodeValueOutput<double>> Tangent;

        // Instantiate creates this exact runtime type, and AssociateInstanceInternal accepts a
        // node only if it passes an is check against it.
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble);
        // Null before Instantiate or AssociateInstanceInternal and again after ClearInstance; the
        // private setter keeps changes inside this class.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Refuses a second instance while one is held, so repeated calls cannot silently swap
            // the node.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble();
            // Assigned before the as cast, so a mismatched N yields null for the caller yet still
            // leaves the node stored here.
            TypedNodeInstance = node;
            return node as N;
        }

        // Used when a runtime node already exists; it overwrites any held instance rather than
        // throwing as Instantiate does.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            // Reached for null or for any node whose type fails the is check.
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble)?.ToString());
        }

        // Only the reference is cleared; nothing is done to the runtime node itself.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Base inputs come first, then these two; the added count must match the switch cases in
        // GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base gets first claim on the shared index and may change it through the ref.
            var syncRef = base.GetInputInternal(ref index);
            if (syncRef != null)
            {
                return syncRef;
            }
            // Example: if the base returns null and leaves index at 1, Tangent is returned.
            switch (index)
            {
                case 0:
                    return Value; 
                case 1:
                    return Tangent; 
                default:
                    // Example: a leftover index of 4 becomes 2 here and null is returned, so the
                    // caller sees the index relative to inputs past this class.
                    index -= 2;
                    return null;
            }
        }

        // Display name shared by every variant in this file and the color file.
        public override string NodeName => "Pack Tangent Point";

        protected override void InitializeSyncMembers()
        {
            // Inherited members are set up before Value and Tangent, in the same order
            // GetSyncMember reports them.
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeValueOutput<double>>();
            Tangent = new SyncRef<INodeValueOutput<double>>();
        }

        // Fixed mapping: 0 to 2 inherited, 3 Value, 4 Tangent, anything else throws
        // ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Value, 
            4 => Tangent, 
            _ => throw new ArgumentOutOfRangeException(), 
        };

        // Static factory; the result has no runtime node until one is instantiated or associated.
        public static PackTangentPointDouble __New()
        {
            return new PackTangentPointDouble();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    /// <summary>
    /// double2 variant with the same lifecycle and index layout as PackTangentPointDouble.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
    [GroupingAttribute("Core.Math.PackTangentPoint")]
    public class PackTangentPointDouble2 : ValueFunctionNode<ExecutionContext, TangentPointDouble2>
    {
        // Both inputs typed double2 to match the TangentPointDouble2 result type.
        public SyncRef<INodeValueOutput<double2>> Value;
        public SyncRef<INodeValueOutput<double2>> Tangent;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble2);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble2 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble2();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble2 typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble2)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Two inputs past the base count, as in the scalar variant.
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
                    // Same offset step: the index is lowered by two when it falls past Value and
                    // Tangent.
                    index -= 2;
                    return null;
            }
        }

        public override string NodeName => "Pack Tangent Point";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeValueOutput<double2>>();
            Tangent = new SyncRef<INodeValueOutput<double2>>();
        }

        // Same order as the scalar variant, so index 4 is Tangent.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Value, 
            4 => Tangent, 
            _ => throw new ArgumentOutOfRangeException(), 
        };

        // Static factory for the double2 variant.
        public static PackTangentPointDouble2 __New()
        {
            return new PackTangentPointDouble2();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    /// <summary>
    /// double3 variant with the same lifecycle and index layout.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
    [GroupingAttribute("Core.Math.PackTangentPoint")]
    public class PackTangentPointDouble3 : ValueFunctionNode<ExecutionContext, TangentPointDouble3>
    {
        // Both inputs typed double3 to match the TangentPointDouble3 result type.
        public SyncRef<INodeValueOutput<double3>> Value;
        public SyncRef<INodeValueOutput<double3>> Tangent;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble3);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble3 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                // Same rule: ClearInstance must run before a second Instantiate.
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble3();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble3 typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble3)?.ToString());
        }

        // Only drops the reference; the runtime node is left untouched.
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

        // Same display name as the other variants.
        public override string NodeName => "Pack Tangent Point";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeValueOutput<double3>>();
            Tangent = new SyncRef<INodeValueOutput<double3>>();
        }

        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Value, 
            4 => Tangent, 
            _ => throw new ArgumentOutOfRangeException(), 
        };

        // Static factory for the double3 variant.
        public static PackTangentPointDouble3 __New()
        {
            return new PackTangentPointDouble3();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    /// <summary>
    /// double4 variant: the same layout and rules as PackTangentPointDouble, with both inputs typed
    /// double4.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
    [GroupingAttribute("Core.Math.PackTangentPoint")]
    public class PackTangentPointDouble4 : ValueFunctionNode<ExecutionContext, TangentPointDouble4>
    {
        // Typed double4 to match the TangentPointDouble4 result type.
        public SyncRef<INodeValueOutput<double4>> Value;
        public SyncRef<INodeValueOutput<double4>> Tangent;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble4);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble4 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                // Thrown while a node is held, even if it came from AssociateInstanceInternal
                // rather than Instantiate.
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble4();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble4 typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            // Reached for null or for a node of any other type.
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointDouble4)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Two added inputs, kept in step with the switch below and GetSyncMember.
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
                    // Example: a leftover index of 2 becomes 0 here and null is returned.
                    index -= 2;
                    return null;
            }
        }

        public override string NodeName => "Pack Tangent Point";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeValueOutput<double4>>();
            Tangent = new SyncRef<INodeValueOutput<double4>>();
        }

        // Inherited members at 0 to 2, then Value at 3 and Tangent at 4; any other index throws.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Value, 
            4 => Tangent, 
            _ => throw new ArgumentOutOfRangeException(), 
        };

        // Static factory for the double4 variant, returned without a runtime node.
        public static PackTangentPointDouble4 __New()
        {
            return new PackTangentPointDouble4();
        }
    }
}
