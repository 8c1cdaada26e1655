/*
 * Defines four bindings, for float, float2, float3 and float4, each wrapping the runtime node of
 * the same name whose output is the matching TangentPointFloat type. Each binding links Value and
 * Tangent to other nodes' value outputs. These come after the base inputs in input order, and are
 * sync members 3 and 4 after persistent, updateOrder and EnabledField. The runtime node comes from
 * Instantiate or is handed in through AssociateInstanceInternal, and it stays in TypedNodeInstance
 * until ClearInstance drops it. InitializeSyncMembers must run before the two SyncRef fields are
 * non-null.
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
    /// float variant: the same layout and rules as PackTangentPointDouble, with both inputs typed
    /// float.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
    [GroupingAttribute("Core.Math.PackTangentPoint")]
    public class PackTangentPointFloat : ValueFunctionNode<ExecutionContext, TangentPointFloat>
    {
        // Holds a link to another node's float output, not a number; unlinked, its target is null.
        public SyncRef<INodeValueOutput<float>> Value;
        public SyncRef<INodeValueOutput<float>> Tangent;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat);
        // The private setter means only Instantiate, AssociateInstanceInternal and ClearInstance
        // change it.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat TypedNodeInstance { get; private set; }
        // Untyped view of the same instance; it is null before instantiation and after
        // ClearInstance.
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Instantiation happens once per binding; ClearInstance has to run before a second
            // call can succeed.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat();
            TypedNodeInstance = node;
            // The as cast yields null, not an exception, when N doesn't fit the runtime node, and
            // the instance has already been stored by then.
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Only a runtime node of this class or a class derived from it is taken; anything
            // else, including null, throws and leaves TypedNodeInstance as it was.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat)?.ToString());
        }

        public override void ClearInstance()
        {
            // Drops only the reference to the runtime node; the Value and Tangent links keep their
            // targets.
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 2;

        // On a base miss, index here counts from these two inputs: 0 gives Value and 1 gives
        // Tangent, while a higher index is lowered by 2 and null is returned so callers can keep
        // counting; for example, 5 leaves as 3.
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

        // All four variants share this display name; only the class tells them apart.
        public override string NodeName => "Pack Tangent Point";

        protected override void InitializeSyncMembers()
        {
            // The base members are set up first; Value and Tangent stay null until the two lines
            // below run.
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeValueOutput<float>>();
            Tangent = new SyncRef<INodeValueOutput<float>>();
        }

        // The order is fixed: the three base members, then Value and Tangent. An index of 5 or
        // more, or a negative one, throws ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Value, 
            4 => Tangent, 
            _ => throw new ArgumentOutOfRangeException(), 
        };

        // A parameterless factory that returns a fresh, uninstantiated binding.
        public static PackTangentPointFloat __New()
        {
            return new PackTangentPointFloat();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    /// <summary>
    /// float2 variant: the same layout and rules as PackTangentPointDouble, with both inputs typed
    /// float2.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
    [GroupingAttribute("Core.Math.PackTangentPoint")]
    public class PackTangentPointFloat2 : ValueFunctionNode<ExecutionContext, TangentPointFloat2>
    {
        // Typed to float2 outputs, so a float or float3 output can't be linked here.
        public SyncRef<INodeValueOutput<float2>> Value;
        public SyncRef<INodeValueOutput<float2>> Tangent;

        // Names the runtime class that Instantiate below creates and AssociateInstanceInternal
        // accepts.
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat2);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat2 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                // A repeated call fails here and doesn't replace the existing instance.
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat2();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat2 typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            // The message names the expected runtime type, not the type that was passed in.
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat2)?.ToString());
        }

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
                    // A miss passes the reduced index on, for example 2 leaves as 0, and returns
                    // null.
                    index -= 2;
                    return null;
            }
        }

        public override string NodeName => "Pack Tangent Point";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeValueOutput<float2>>();
            Tangent = new SyncRef<INodeValueOutput<float2>>();
        }

        // Value and Tangent come after persistent, updateOrder and EnabledField, at 3 and 4.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Value, 
            4 => Tangent, 
            _ => throw new ArgumentOutOfRangeException(), 
        };

        public static PackTangentPointFloat2 __New()
        {
            return new PackTangentPointFloat2();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    /// <summary>
    /// float3 variant: the same layout and rules as PackTangentPointDouble, with both inputs typed
    /// float3.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
    [GroupingAttribute("Core.Math.PackTangentPoint")]
    public class PackTangentPointFloat3 : ValueFunctionNode<ExecutionContext, TangentPointFloat3>
    {
        // Both inputs are typed float3; which output is linked decides the data the runtime node
        // reads.
        public SyncRef<INodeValueOutput<float3>> Value;
        public SyncRef<INodeValueOutput<float3>> Tangent;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat3);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat3 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Guards against a second instance; see ClearInstance for how to allow a new one.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat3();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat3 typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            // A wrong node type leaves the binding without any instance change.
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat3)?.ToString());
        }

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
                    // Past Tangent the index is reduced by 2 for any further lookup.
                    index -= 2;
                    return null;
            }
        }

        public override string NodeName => "Pack Tangent Point";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeValueOutput<float3>>();
            Tangent = new SyncRef<INodeValueOutput<float3>>();
        }

        // Index 5 or beyond has no member and throws.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Value, 
            4 => Tangent, 
            _ => throw new ArgumentOutOfRangeException(), 
        };

        public static PackTangentPointFloat3 __New()
        {
            return new PackTangentPointFloat3();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    /// <summary>
    /// float4 variant: the same layout and rules as PackTangentPointDouble, with both inputs typed
    /// float4.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
    [GroupingAttribute("Core.Math.PackTangentPoint")]
    public class PackTangentPointFloat4 : ValueFunctionNode<ExecutionContext, TangentPointFloat4>
    {
        // Both inputs are typed float4, matching the TangentPointFloat4 output.
        public SyncRef<INodeValueOutput<float4>> Value;
        public SyncRef<INodeValueOutput<float4>> Tangent;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat4);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat4 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            // Each successful call builds a new runtime node and stores it before returning it.
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat4();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat4 typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointFloat4)?.ToString());
        }

        public override void ClearInstance()
        {
            // After this, NodeInstance is null and Instantiate may be called again.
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
                    // Reduces the index by 2 on a miss, as in the other variants.
                    index -= 2;
                    return null;
            }
        }

        public override string NodeName => "Pack Tangent Point";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeValueOutput<float4>>();
            Tangent = new SyncRef<INodeValueOutput<float4>>();
        }

        // The same five-member layout as the other three variants.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Value, 
            4 => Tangent, 
            _ => throw new ArgumentOutOfRangeException(), 
        };

        // Returns a new float4 binding with no runtime node yet.
        public static PackTangentPointFloat4 __New()
        {
            return new PackTangentPointFloat4();
        }
    }
}
