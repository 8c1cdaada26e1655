/*
 * Defines four engine-side node components, one for each of the value types float, float2, float3
 * and float4. Each one wraps the runtime node type of the same name in
 * ProtoFlux.Runtimes.Execution.Nodes.Math and exposes one input reference, N, of its value type.
 * Each class holds at most one bound runtime node in TypedNodeInstance. Instantiate creates that
 * node, AssociateInstanceInternal adopts one that already exists after a type check, and
 * ClearInstance drops it so that either may run again. Input lookup lets the base claim a shared
 * ref index before N is offered, and GetSyncMember numbers the three base members before N.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    /// <summary>
    /// Float variant. The grouping and category attribute values are the same on all four classes
    /// here; only the value type passed to the base class and the wrapped runtime type differ.
    /// </summary>
    [global::FrooxEngine.GroupingAttribute("Core.Math.Log")]
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
    public class Log_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.Single>
    {
        // Reports the runtime node type this component stands for, which is the same type that
        // Instantiate constructs and AssociateInstanceInternal accepts.
        public override global::System.Type NodeType
        {
           get
           {
              return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float);
           }
        }
        // Holds the bound runtime node. It is null before Instantiate or AssociateInstanceInternal
        // has run and after ClearInstance, and only this class can set it.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float TypedNodeInstance { get; private set; }
        // Untyped view of TypedNodeInstance, so the base class sees exactly what that property
        // holds, including null.
        public override global::ProtoFlux.Core.INode NodeInstance { get => TypedNodeInstance; }
        // Inside this method N is the method's type parameter, not the N input field declared
        // further down. Creation happens only once: a second call without ClearInstance throws
        // InvalidOperationException and keeps the existing node. The node is stored before the
        // cast, so if N is a type it does not convert to, the caller gets null while
        // TypedNodeInstance still holds the node.
        public override N Instantiate<N>() where N : class
        {
            if(TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float();
            TypedNodeInstance = node;
            return node as N;
        }
        // Binds a node that already exists instead of creating one. Unlike Instantiate, it
        // replaces any node already held. A node of another type is rejected with
        // ArgumentException, and TypedNodeInstance is left as it was.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float foundNode)
            {
                TypedNodeInstance = foundNode;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float));
        }
        // Unbinds the runtime node so Instantiate may be called again; the N reference is not
        // touched.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // The base's inputs plus one, which is N.
        public override int NodeInputCount => base.NodeInputCount + 1;
        // The base gets first claim on index. A null base result is treated here as meaning index
        // now counts from this class's first input, where offset 0 is N. For any larger offset,
        // this class's one input is subtracted and null is returned; for example, arriving here
        // with index 2 returns null and leaves index at 1.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
           var __result = base.GetInputInternal(ref index);
           if(__result is not null)
           {
              return __result;
           }
           else
           {
              // N is the only input this class adds, so it is the only offset this class answers.
              if(index == 0)
                 return this.N;
              index -= 1;
           }
           return null;
        }
        // The same display string is used in all four classes and does not mention the value type.
        public override string NodeName => "Log<sub>e";
        // The single operand, a reference to another node's float output. The field stays null
        // until InitializeSyncMembers assigns it.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>> N;
        protected override void InitializeSyncMembers()
        {
            // The base runs first so its members exist before N is created.
            base.InitializeSyncMembers();
            this.N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>>();
        }

        // Fixed index-to-member map. Indices 0 to 2 are the base members persistent, updateOrder
        // and EnabledField, and 3 is N. Any other index, negative ones included, throws
        // ArgumentOutOfRangeException, so adding a member means extending this switch.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return this.N;
            default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Static factory that returns a new component with TypedNodeInstance still null.
        public static Log_Float __New()
        {
            return new Log_Float();
        }
    }
    /// <summary>
    /// float2 variant. It has the same single input and the same binding rules as Log_Float, with
    /// float2 as its value type.
    /// </summary>
    [global::FrooxEngine.GroupingAttribute("Core.Math.Log")]
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
    public class Log_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float2>
    {
        public override global::System.Type NodeType
        {
           get
           {
              return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float2);
           }
        }
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float2 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance { get => TypedNodeInstance; }
        // One-shot creation as in Log_Float: it throws if a node is already bound, and otherwise
        // stores the new node before the cast to the caller's type parameter.
        public override N Instantiate<N>() where N : class
        {
            if(TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float2();
            TypedNodeInstance = node;
            return node as N;
        }
        // Accepts only the float2 runtime node type and replaces any node already held.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float2 foundNode)
            {
                TypedNodeInstance = foundNode;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float2));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => base.NodeInputCount + 1;
        // Base first. On a null base result, offset 0 is N; any larger offset is reduced by one
        // and null is returned.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
           var __result = base.GetInputInternal(ref index);
           if(__result is not null)
           {
              return __result;
           }
           else
           {
              if(index == 0)
                 return this.N;
              index -= 1;
           }
           return null;
        }
        public override string NodeName => "Log<sub>e";
        // Operand reference to a float2 output.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float2>> N;
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float2>>();
        }

        // Indices 0 to 2 are the base members and 3 is N; other indices throw.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return this.N;
            default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        public static Log_Float2 __New()
        {
            return new Log_Float2();
        }
    }
    /// <summary>
    /// float3 variant, with the same structure and rules as the float and float2 classes.
    /// </summary>
    [global::FrooxEngine.GroupingAttribute("Core.Math.Log")]
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
    public class Log_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float3>
    {
        public override global::System.Type NodeType
        {
           get
           {
              return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float3);
           }
        }
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float3 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance { get => TypedNodeInstance; }
        // Throws InvalidOperationException if a node is already bound, so ClearInstance must come
        // first to rebuild.
        public override N Instantiate<N>() where N : class
        {
            if(TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float3();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float3 foundNode)
            {
                TypedNodeInstance = foundNode;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float3));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => base.NodeInputCount + 1;
        // The same ref-index walk as the other variants, with N at local offset 0.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
           var __result = base.GetInputInternal(ref index);
           if(__result is not null)
           {
              return __result;
           }
           else
           {
              if(index == 0)
                 return this.N;
              index -= 1;
           }
           return null;
        }
        public override string NodeName => "Log<sub>e";
        // Operand reference to a float3 output.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> N;
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
        }

        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return this.N;
            default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        public static Log_Float3 __New()
        {
            return new Log_Float3();
        }
    }
    /// <summary>
    /// float4 variant, with the same structure and rules as the other three classes.
    /// </summary>
    [global::FrooxEngine.GroupingAttribute("Core.Math.Log")]
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
    public class Log_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float4>
    {
        public override global::System.Type NodeType
        {
           get
           {
              return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float4);
           }
        }
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float4 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance { get => TypedNodeInstance; }
        // One-shot creation. It returns null rather than throwing when the stored node does not
        // convert to the requested type.
        public override N Instantiate<N>() where N : class
        {
            if(TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float4();
            TypedNodeInstance = node;
            return node as N;
        }
        // The type check rejects any node other than the float4 runtime type.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float4 foundNode)
            {
                TypedNodeInstance = foundNode;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Float4));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => base.NodeInputCount + 1;
        // The same ref-index walk as the other variants, with N at local offset 0.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
           var __result = base.GetInputInternal(ref index);
           if(__result is not null)
           {
              return __result;
           }
           else
           {
              if(index == 0)
                 return this.N;
              index -= 1;
           }
           return null;
        }
        public override string NodeName => "Log<sub>e";
        // Operand reference to a float4 output.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float4>> N;
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float4>>();
        }

        // Indices 0 to 2 are the base members and 3 is N; other indices throw
        // ArgumentOutOfRangeException.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return this.N;
            default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        public static Log_Float4 __New()
        {
            return new Log_Float4();
        }
    }
}
