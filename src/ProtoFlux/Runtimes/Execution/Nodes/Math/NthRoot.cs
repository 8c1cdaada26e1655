/*
 * Declares three editor-side node components, for float2, float3 and float4, that each wrap a
 * ProtoFlux runtime node of the same name. Each takes a vector Value input and a scalar float N
 * input, held as references to other nodes' value outputs rather than as values. A component
 * creates its runtime node once through Instantiate, or binds an existing one through
 * AssociateInstanceInternal, and forgets it through ClearInstance; NodeInstance is null outside
 * that span. Inputs resolve base-first in GetInputInternal, and GetSyncMember lists the three
 * inherited members before Value and N. The input fields stay null until InitializeSyncMembers
 * creates them.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    /// <summary>
    /// float2 variant; the shared grouping key places it beside the float3 and float4 variants
    /// declared below.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
    [GroupingAttribute("Core.Math.NthRoot")]
    public class NthRoot_Float2 : ValueFunctionNode<ExecutionContext, Elements.Core.float2>
    {
        // Holds a reference to another node's float2 output, not a value; it is null until
        // InitializeSyncMembers creates it.
        public SyncRef<INodeValueOutput<Elements.Core.float2>> Value;
        // Typed float while Value is float2, so a single N value comes in for the whole vector.
        public SyncRef<INodeValueOutput<float>> N;

        // The runtime node type this component stands for; Instantiate creates exactly this type
        // and AssociateInstanceInternal accepts only nodes that pass an is check against it.
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.NthRoot_Float2);
        // Starts null; only Instantiate, AssociateInstanceInternal and ClearInstance change it,
        // since the setter is private.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.NthRoot_Float2 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        // Inside this method the type parameter named N hides the field N, so N here is the node
        // type the caller asks for.
        public override N Instantiate<N>()
        {
            // A second call without ClearInstance in between throws, so a component holds at most
            // one node it created itself.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.NthRoot_Float2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.NthRoot_Float2();
            // The node is stored before the cast, so if N is a type the node is not, the caller
            // gets null while TypedNodeInstance still holds the node.
            TypedNodeInstance = node;
            return node as N;
        }

        // Binds an existing runtime node instead of creating one; unlike Instantiate it has no
        // already-instantiated guard and replaces whatever is held.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.NthRoot_Float2 typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            // A node of any other type, or null, fails the is pattern and ends here.
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.NthRoot_Float2)?.ToString());
        }

        // Only drops the reference; the runtime node itself is left as it is.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Two inputs on top of the base count, matching the two cases in GetInputInternal and
        // indices 3 and 4 in GetSyncMember.
        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base sees the shared index first, by reference; the switch then reads what it
            // leaves as an index into this class's own two inputs.
            var syncRef = base.GetInputInternal(ref index);
            if (syncRef != null)
            {
                return syncRef;
            }
            // Example: if the base returns null and leaves index at 1, N is returned; if it leaves
            // 3, the default lowers it to 1 and returns null.
            switch (index)
            {
                case 0:
                    return Value; 
                case 1:
                    return N; 
                default:
                    // Taking off this class's two inputs leaves the index relative to whatever
                    // comes after them for the caller holding the same ref.
                    index -= 2;
                    return null;
            }
        }

        // Display name shared by all three variants in this file.
        public override string NodeName => "n√x";

        protected override void InitializeSyncMembers()
        {
            // The base runs first, matching GetSyncMember, which places the inherited members
            // before Value and N.
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeValueOutput<float2>>();
            N = new SyncRef<INodeValueOutput<float>>();
        }

        // Indices 0 to 2 are the inherited members and 3 and 4 this class's inputs; any other
        // index throws, so a new member needs its own case at the right place.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Value, 
            4 => N, 
            _ => throw new ArgumentOutOfRangeException(), 
        };

        // Static factory; the component it returns has no runtime node until Instantiate or
        // AssociateInstanceInternal runs.
        public static NthRoot_Float2 __New()
        {
            return new NthRoot_Float2();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    /// <summary>
    /// float3 variant: the same layout and rules as NthRoot_Float2, with Value typed float3 and N
    /// still a scalar float.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
    [GroupingAttribute("Core.Math.NthRoot")]
    public class NthRoot_Float3 : ValueFunctionNode<ExecutionContext, Elements.Core.float3>
    {
        public SyncRef<INodeValueOutput<Elements.Core.float3>> Value;
        public SyncRef<INodeValueOutput<float>> N;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.NthRoot_Float3);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.NthRoot_Float3 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                // Same guard as the float2 variant: ClearInstance must run before instantiating
                // again.
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.NthRoot_Float3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.NthRoot_Float3();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.NthRoot_Float3 typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.NthRoot_Float3)?.ToString());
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
                    return N; 
                default:
                    // Lowers index by this class's two inputs when neither Value nor N was asked
                    // for.
                    index -= 2;
                    return null;
            }
        }

        public override string NodeName => "n√x";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeValueOutput<float3>>();
            N = new SyncRef<INodeValueOutput<float>>();
        }

        // Same fixed order as the float2 variant: inherited members at 0 to 2, then Value and N.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Value, 
            4 => N, 
            _ => throw new ArgumentOutOfRangeException(), 
        };

        public static NthRoot_Float3 __New()
        {
            return new NthRoot_Float3();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    /// <summary>
    /// float4 variant: the same layout and rules again, with Value typed float4 and N a scalar
    /// float.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
    [GroupingAttribute("Core.Math.NthRoot")]
    public class NthRoot_Float4 : ValueFunctionNode<ExecutionContext, Elements.Core.float4>
    {
        public SyncRef<INodeValueOutput<Elements.Core.float4>> Value;
        // Still a plain float, not a float4.
        public SyncRef<INodeValueOutput<float>> N;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.NthRoot_Float4);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.NthRoot_Float4 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.NthRoot_Float4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.NthRoot_Float4();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.NthRoot_Float4 typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.NthRoot_Float4)?.ToString());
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
                    return N; 
                default:
                    index -= 2;
                    return null;
            }
        }

        public override string NodeName => "n√x";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeValueOutput<float4>>();
            N = new SyncRef<INodeValueOutput<float>>();
        }

        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Value, 
            4 => N, 
            _ => throw new ArgumentOutOfRangeException(), 
        };

        // Static factory for the float4 variant, returned without a runtime node.
        public static NthRoot_Float4 __New()
        {
            return new NthRoot_Float4();
        }
    }
}
